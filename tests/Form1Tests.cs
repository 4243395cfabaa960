/*
 * xUnit tests that drive a shown Form1 through its buttons, text boxes and check boxes via
 * MainWindow, then check what its grids, written files and message boxes show. Each test gets a
 * fresh window and an empty temporary folder, and the books are cleared first, so expected grids
 * hold only the books that test adds. The asserts rely on two seeded libraries and three
 * departments: checkBoxBeletrie and checkBoxNaucna lead to departments 1 and 2 of library 1, and
 * checkBoxDetska to department 3 of library 2. Dialogs are answered through ClickAndAnswer, in the
 * order they open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pokus_knihovna.Tests
{
    /// <summary>What Form1 does, against the stand-in server that run.sh starts.</summary>
    public class Form1Tests : IDisposable
    {
        readonly MainWindow window = new MainWindow();
        /// <summary>
        /// A folder per test, named by a new GUID, so files from different tests never clash;
        /// Dispose deletes it with its contents.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        /// <summary>
        /// VymazKnihy_DeletesAllBooks expects this click to remove every book, so each test starts
        /// from an empty books table.
        /// </summary>
        public Form1Tests()
        {
            Directory.CreateDirectory(folder);
            window.Click("buttonVymazKnihy");
        }

        public void Dispose()
        {
            window.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes the lines to a new uniquely named .csv in the test's folder and returns its path,
        /// for the restore dialog to choose.
        /// </summary>
        string File(params string[] lines)
        {
            string path = Path.Combine(folder, Guid.NewGuid() + ".csv");
            System.IO.File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// A second window is created and closed before loading, and the counts must still be 2 and
        /// 3, so building Form1 again must not add the seed rows twice.
        /// </summary>
        [Fact]
        public void Start_OpensTheMainWindowAndSeedsNothingTwice()
        {
            Assert.StartsWith("Knihovna Verze 1.2", window.Form.Text);
            using (new MainWindow()) { } // a second start
            window.Click("buttonNactiKnihovny");
            window.Click("buttonNactiOddeleni");
            Assert.Equal(2, window.Rows("dataGridViewKnihovny").Length);
            Assert.Equal(3, window.Rows("dataGridViewOddeleni").Length);
        }

        [Fact]
        public void NactiKnihovny_ShowsTheLibraries()
        {
            window.Click("buttonNactiKnihovny");
            Assert.Equal(new[] { "1|Knihovna Praha", "2|Národní technická knihovna" }, window.Rows("dataGridViewKnihovny"));
        }

        [Fact]
        public void NactiOddeleni_ShowsTheDepartments()
        {
            window.Click("buttonNactiOddeleni");
            Assert.Equal(new[] { "1|Oddělení Beletrie|1", "2|Oddělení Naučná|1", "3|Oddělení Dětská|2" },
                         window.Rows("dataGridViewOddeleni"));
        }

        /// <summary>
        /// The book is read back through a second window, so it must come from the database, not
        /// from the first form's state; the joined columns must show names, not IDs.
        /// </summary>
        [Fact]
        public void NactiKnihy_ShowsBooksWithDepartmentAndLibraryNames()
        {
            window.AddBook("Babička", "Božena Němcová", "Román", "1855", "42", "checkBoxDetska");
            using (var other = new MainWindow())
            {
                other.Click("buttonNactiKnihy");
                Assert.Equal(new[] { "Babička|Božena Němcová|Román|1855|42|Oddělení Dětská|Národní technická knihovna" }, other.Books());
                DataGridView grid = other.Control<DataGridView>("dataGridViewKnihy");
                Assert.Equal("Název Oddělení", grid.Columns["NazevOddeleni"].HeaderText);
                Assert.Equal("Název Knihovny", grid.Columns["NazevKnihovny"].HeaderText);
            }
        }

        [Fact]
        public void PridejKnihu_AddsTheBookFromTheGreenFields()
        {
            window.AddBook("R.U.R.", "Karel Čapek", "Drama", "1920", "7", "checkBoxNaucna");
            Assert.Equal(new[] { "R.U.R.|Karel Čapek|Drama|1920|7|Oddělení Naučná|Knihovna Praha" }, window.Books());
        }

        /// <summary>
        /// Empty, non-numeric and negative years must become 1900, and empty, non-numeric and 0
        /// ISBNs 123456, while 9780306406157, beyond the Int32 range, is kept whole; with no box
        /// checked in a fresh window, each book lands in department 1.
        /// </summary>
        [Fact]
        public void PridejKnihu_DefaultsYearIsbnAndDepartment()
        {
            window.AddBook("Prázdný", "A", "B", "", "");
            window.AddBook("Text", "A", "B", "rok", "isbn");
            window.AddBook("Záporný", "A", "B", "-5", "0");
            window.AddBook("Velký", "A", "B", "1999", "9780306406157");
            Assert.Equal(new[]
            {
                "Prázdný|A|B|1900|123456|Oddělení Beletrie|Knihovna Praha",
                "Text|A|B|1900|123456|Oddělení Beletrie|Knihovna Praha",
                "Záporný|A|B|1900|123456|Oddělení Beletrie|Knihovna Praha",
                "Velký|A|B|1999|9780306406157|Oddělení Beletrie|Knihovna Praha",
            }, window.Books());
        }

        /// <summary>
        /// Each check must leave only that box checked; the last one stays checked after the loop,
        /// so AddBook without a department uses Oddělení Dětská.
        /// </summary>
        [Fact]
        public void DepartmentBoxes_CheckingOneUnchecksTheOthers()
        {
            string[] boxes = { "checkBoxBeletrie", "checkBoxNaucna", "checkBoxDetska" };
            foreach (string box in new[] { "checkBoxDetska", "checkBoxBeletrie", "checkBoxNaucna", "checkBoxDetska" })
            {
                window.Check(box);
                Assert.Equal(new[] { box }, boxes.Where(other => window.Control<CheckBox>(other).Checked));
            }
            window.AddBook("Kniha", "A", "B", "2000", "1");
            Assert.EndsWith("|Oddělení Dětská|Národní technická knihovna", window.Books()[0]);
        }

        /// <summary>
        /// Only the title selects rows: both Dune books take every other field and the department
        /// from the boxes, while Hobit keeps its values.
        /// </summary>
        [Fact]
        public void UpravKnihu_ChangesEveryBookWithTheTypedTitle()
        {
            window.AddBook("Dune", "Herbert", "Sci-fi", "1965", "1");
            window.AddBook("Hobit", "Tolkien", "Fantasy", "1937", "2");
            window.AddBook("Dune", "Herbert", "Sci-fi", "1965", "3");
            window.Type("textBoxAutor", "Frank Herbert");
            window.Type("textBoxZanr", "Vědecká fantastika");
            window.Type("textBoxROK", "1966");
            window.Type("textBoxISBN", "9780306406157");
            window.Type("textBoxNazev", "Dune");
            window.Check("checkBoxDetska");
            window.Click("buttonUpravKnihu");
            Assert.Equal(new[]
            {
                "Dune|Frank Herbert|Vědecká fantastika|1966|9780306406157|Oddělení Dětská|Národní technická knihovna",
                "Hobit|Tolkien|Fantasy|1937|2|Oddělení Beletrie|Knihovna Praha",
                "Dune|Frank Herbert|Vědecká fantastika|1966|9780306406157|Oddělení Dětská|Národní technická knihovna",
            }, window.Books());
        }

        [Fact]
        public void OdstranKnihu_DeletesEveryBookWithTheTypedTitle()
        {
            window.AddBook("Dune", "Herbert", "Sci-fi", "1965", "1");
            window.AddBook("Hobit", "Tolkien", "Fantasy", "1937", "2");
            window.AddBook("Dune", "Herbert", "Sci-fi", "1965", "3");
            window.Type("textBoxNazev", "Dune");
            window.Click("buttonOdstranKniku");
            Assert.Equal(new[] { "Hobit|Tolkien|Fantasy|1937|2|Oddělení Beletrie|Knihovna Praha" }, window.Books());
        }

        [Fact]
        public void VymazKnihy_DeletesAllBooks()
        {
            window.AddBook("Dune", "Herbert", "Sci-fi", "1965", "1");
            window.AddBook("Hobit", "Tolkien", "Fantasy", "1937", "2");
            window.Click("buttonVymazKnihy");
            Assert.Empty(window.Books());
        }

        /// <summary>
        /// The match must be exact, so Dune Messiah, which merely starts with the typed title, is
        /// left out.
        /// </summary>
        [Fact]
        public void Filtruj_ShowsTheBooksWhoseTitleEqualsTheTypedOne()
        {
            window.AddBook("Dune", "Herbert", "Sci-fi", "1965", "1");
            window.AddBook("Dune Messiah", "Herbert", "Sci-fi", "1969", "2");
            window.Type("textBoxNazev", "Dune");
            window.Click("buttonFiltrujKnihy");
            Assert.Equal(new[] { "Dune|Herbert|Sci-fi|1965|1|Oddělení Beletrie|Knihovna Praha" }, window.Books());
        }

        [Fact]
        public void Filtruj_OnEachFieldWithTheYearAndIsbnFallbacks()
        {
            // A restored line keeps a year of 0 and an ISBN of 1, which the fallbacks search.
            window.ClickAndAnswer("buttonObnovKnihy", MainWindow.Choose(File(
                "Dune;Herbert;Sci-fi;1965;111;1", "R.U.R.;Čapek;Drama;;1;2", "Hobit;Tolkien;Fantasy;1937;9780306406157;3")));
            // Selects a field of checkedListBox1 by index, types into its box, filters and returns
            // the titles; the asserts pair indexes 0 to 4 with title, author, genre, year and
            // ISBN. Earlier boxes keep their text, so each result also shows that only the
            // selected field is searched.
            Func<int, string, string, string[]> filter = (item, textBox, value) =>
            {
                window.FilterBy(item);
                window.Type(textBox, value);
                window.Click("buttonFiltrujKnihy");
                return Array.ConvertAll(window.Books(), book => book.Split('|')[0]);
            };
            Assert.Equal(new[] { "R.U.R." }, filter(1, "textBoxAutor", "Čapek"));
            Assert.Equal(new[] { "Hobit" }, filter(2, "textBoxZanr", "Fantasy"));
            Assert.Equal(new[] { "Dune" }, filter(3, "textBoxROK", "1965"));
            // Text in the year box, and below text or a negative number in the ISBN box, must act
            // as the fallback and so match only R.U.R.
            Assert.Equal(new[] { "R.U.R." }, filter(3, "textBoxROK", "rok"));
            Assert.Equal(new[] { "Hobit" }, filter(4, "textBoxISBN", "9780306406157"));
            Assert.Equal(new[] { "R.U.R." }, filter(4, "textBoxISBN", "isbn"));
            Assert.Equal(new[] { "R.U.R." }, filter(4, "textBoxISBN", "-3"));
            Assert.Equal(new[] { "Dune" }, filter(0, "textBoxNazev", "Dune"));
            // With index 0 chosen last, it must be the list's only checked item.
            Assert.True(window.Control<CheckedListBox>("checkedListBox1").GetItemChecked(0));
            Assert.Single(window.Control<CheckedListBox>("checkedListBox1").CheckedItems);
        }

        /// <summary>
        /// A cancelled save must write no file; each book then becomes
        /// title;author;genre;year;ISBN;department ID, so Babička, added with checkBoxDetska, ends
        /// in 3.
        /// </summary>
        [Fact]
        public void ZalohujKnihy_WritesOneLinePerBookAndNothingWhenCancelled()
        {
            window.AddBook("Babička", "Božena Němcová", "Román", "1855", "42", "checkBoxDetska");
            window.AddBook("Hobit", "Tolkien", "Fantasy", "1937", "2", "checkBoxBeletrie");
            window.ClickAndAnswer("buttonZalohujKnihy", MainWindow.Cancel);
            Assert.Empty(Directory.GetFiles(folder));
            string path = Path.Combine(folder, "zaloha.csv");
            window.ClickAndAnswer("buttonZalohujKnihy", MainWindow.Choose(path));
            Assert.Equal(new[] { "Babička;Božena Němcová;Román;1855;42;3", "Hobit;Tolkien;Fantasy;1937;2;1" },
                         System.IO.File.ReadAllLines(path));
        }

        [Fact]
        public void ObnovKnihy_ReplacesAllBooksAndChangesNothingWhenCancelled()
        {
            window.AddBook("Stará", "A", "B", "2000", "5");
            string path = File("Babička;Božena Němcová;Román;1855;42;3", "Hobit;Tolkien;Fantasy;1937;2;1");
            window.ClickAndAnswer("buttonObnovKnihy", MainWindow.Cancel);
            Assert.Equal(new[] { "Stará|A|B|2000|5|Oddělení Beletrie|Knihovna Praha" }, window.Books());
            window.ClickAndAnswer("buttonObnovKnihy", MainWindow.Choose(path));
            // The restored rows must be numbered from 1 even though adding Stará already used an
            // ID, so the restore has to restart the numbering.
            Assert.Equal(new[]
            {
                "1|Babička|Božena Němcová|Román|1855|42|Oddělení Dětská|Národní technická knihovna",
                "2|Hobit|Tolkien|Fantasy|1937|2|Oddělení Beletrie|Knihovna Praha",
            }, window.Rows("dataGridViewKnihy"));
        }

        [Fact]
        public void ObnovKnihy_RefusesAFileWithALineWithoutSixFieldsAndKeepsTheBooks()
        {
            window.AddBook("Stará", "A", "B", "2000", "5");
            string path = File("Dune;Herbert;Sci-fi;1965;1;1", "Hobit;Tolkien;Fantasy;1937;2;1",
                               "Špatný;řádek", "Po chybě;A;B;2000;3;1");
            // Two answers: the open dialog, then the message box whose text Ok records. Although
            // two valid lines come before the bad one, none is loaded and Stará stays, so the
            // whole file must be checked before any change.
            window.ClickAndAnswer("buttonObnovKnihy", MainWindow.Choose(path), window.Ok);
            Assert.Equal(new[] { "Neplatný formát dat !" }, window.Messages);
            Assert.Equal(new[] { "Stará|A|B|2000|5|Oddělení Beletrie|Knihovna Praha" }, window.Books());
        }

        /// <summary>
        /// The comparison is ordered, so the restore must keep the file's order, and a 13-digit
        /// ISBN and all three departments must survive the round trip.
        /// </summary>
        [Fact]
        public void BackupRestored_GivesBackTheSameBooksInTheSameOrder()
        {
            window.AddBook("Žlutý pes", "Simenon", "Detektivka", "1931", "10", "checkBoxNaucna");
            window.AddBook("Apollo", "Neznámý", "Naučná", "1969", "9788020004119", "checkBoxDetska");
            window.AddBook("Cesta", "Kerouac", "Román", "1957", "30", "checkBoxBeletrie");
            string[] books = window.Books();
            string path = Path.Combine(folder, "zaloha.csv");
            window.ClickAndAnswer("buttonZalohujKnihy", MainWindow.Choose(path));
            window.Click("buttonVymazKnihy");
            window.ClickAndAnswer("buttonObnovKnihy", MainWindow.Choose(path));
            Assert.Equal(books, window.Books());
        }

        [Fact]
        public void OddeleniBackupRestored_KeepsTheirLibrariesSoTheBooksStayShown()
        {
            window.AddBook("Babička", "Božena Němcová", "Román", "1855", "42", "checkBoxDetska");
            // PerformClick does nothing on a button that cannot be selected, which a hidden one
            // cannot, so both buttons are shown first.
            window.Control<Button>("buttonZalohujOddeleni").Visible = true; // hidden in the designer
            window.Control<Button>("buttonObnovOddeleni").Visible = true;
            string path = Path.Combine(folder, "oddeleni.csv");
            window.ClickAndAnswer("buttonZalohujOddeleni", MainWindow.Choose(path));
            window.ClickAndAnswer("buttonObnovOddeleni", MainWindow.Choose(path));
            // The book must still join to its department and library afterwards, so the department
            // restore has to keep each department's library ID.
            window.Click("buttonNactiOddeleni");
            window.Click("buttonNactiKnihy");
            Assert.Equal(new[] { "1|Oddělení Beletrie|1", "2|Oddělení Naučná|1", "3|Oddělení Dětská|2" },
                         window.Rows("dataGridViewOddeleni"));
            Assert.Equal(new[] { "Babička|Božena Němcová|Román|1855|42|Oddělení Dětská|Národní technická knihovna" }, window.Books());
        }

        [Fact]
        public void OProgramu_ShowsTheVersionAuthorAndAddresses()
        {
            // Ok records the message box text, which must equal one fixed string.
            window.ClickAndAnswer("buttonAbout", window.Ok);
            Assert.Equal(new[] { "Knihovna Verze 1.2 1.11.2024 Autor Jan Novak https://home.school.example/~jnovak/, jnovak@mail.example" },
                         window.Messages);
        }

        [Fact]
        public void UkonciProgram_ClosesTheWindowAndEndsTheProgram()
        {
            // A form of its own, run as the main window with Application.Run; the click comes from
            // Shown, so the message loop is already running when the button closes the form.
            var form = new Form1();
            form.Shown += (sender, e) => MainWindow.Control<Button>(form, "buttonUkonciProgram").PerformClick();
            Application.Run(form); // returns when the main window has closed
            Assert.True(form.IsDisposed);
        }
    }
}
