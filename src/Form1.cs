/*
 * Windows Forms front end for a small SQL Server database of libraries (Knihovna), departments
 * (Oddeleni) and books (Kniha). On load it seeds two libraries and three departments if they are
 * missing. Buttons load each table into its grid, add, update, delete or filter books using the
 * green text boxes, and back up or restore tables as ';'-separated text files. Two fields carry
 * choices between handlers: volba picks the filter column from the checked list, and volbaOddeleni
 * picks the department ID from the three check boxes. Backups fill the shared dataList from a
 * query and write it out; restores validate the whole file with PlatnyFormat, truncate the table,
 * then re-insert line by line through the same insert helpers.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;


namespace pokus_knihovna
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Default LocalDB connection; |DataDirectory| is resolved against the application's data
        /// directory. The constructor replaces this value when the config file has a "Database1"
        /// entry.
        /// </summary>
        private string connectionString = @"Data Source=(LocalDB)\MSSQLLocalDB;AttachDbFilename='|DataDirectory|Database1.mdf';Integrated Security = True";
        /// <summary>
        /// Filter column index 0–4 (title, author, genre, year, ISBN), in the same order as
        /// checkedListBox1's items. It is set by checkedListBox1_SelectedIndexChanged and read by
        /// buttonFiltrujKnihy_Click. It starts at 0, so filtering before any choice filters by
        /// title.
        /// </summary>
        private int volba = 0;
        /// <summary>
        /// Department ID used for added or edited books: 1, 2 or 3 from the three check boxes, and
        /// 0 until one is checked; pridejKnihu and upravKnihu turn 0 into 1. Unchecking a box does
        /// not reset it, so the last checked department stays in effect.
        /// </summary>
        private int volbaOddeleni = 0;

        /// <summary>
        /// Shared buffer for the backup methods. Each backup clears it before filling it, and the
        /// restore methods clear it too, so it only ever holds the rows of the latest backup.
        /// </summary>
        private List<string> dataList = new List<string>(); // List pro uchovávání dat ze souboru

        public Form1()
        {
            InitializeComponent();
            // The ?. and ?? keep the default string when the config has no "Database1" entry, so
            // the form also runs without any connection-string configuration.
            connectionString = ConfigurationManager.ConnectionStrings["Database1"]?.ConnectionString ?? connectionString;
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            // nastaveni formátů do dialogových oken
            saveFileDialog1.Filter = "CSV Soubory (*.csv)|*.csv";
            // Both dialogs list only .csv files, although the content the backups write is
            // ';'-separated, not comma-separated.
            openFileDialog1.Filter = "CSV Soubory (*.csv)|*.csv";


            // Each seed statement first checks for an existing row with the same name, so starting
            // the program again adds no duplicates.
            string insertKnihovnaQuery1 = @"IF NOT EXISTS (SELECT * FROM Knihovna WHERE Jmeno = 'Knihovna Praha') 
                                BEGIN 
                                    INSERT INTO Knihovna(Jmeno) VALUES('Knihovna Praha') 
                                END";

            string insertKnihovnaQuery2 = @"IF NOT EXISTS (SELECT * FROM Knihovna WHERE Jmeno = 'Národní technická knihovna') 
                                BEGIN 
                                    INSERT INTO Knihovna(Jmeno) VALUES('Národní technická knihovna') 
                                END";

            // The three departments refer to KnihovnaID 1 and 2 by literal number rather than by
            // looking the libraries up by name. The check boxes later pass 1, 2 and 3 as
            // OddeleniID, in the same order as these three inserts.
            string insertOddeleniQuery1 = @"IF NOT EXISTS (SELECT * FROM Oddeleni WHERE Jmeno = 'Oddělení Beletrie' AND KnihovnaID = 1) 
                                BEGIN 
                                    INSERT INTO Oddeleni(Jmeno, KnihovnaID) VALUES('Oddělení Beletrie', 1) 
                                END";

            string insertOddeleniQuery2 = @"IF NOT EXISTS (SELECT * FROM Oddeleni WHERE Jmeno = 'Oddělení Naučná' AND KnihovnaID = 1) 
                                BEGIN 
                                    INSERT INTO Oddeleni(Jmeno, KnihovnaID) VALUES('Oddělení Naučná', 1) 
                                END";

            string insertOddeleniQuery3 = @"IF NOT EXISTS (SELECT * FROM Oddeleni WHERE Jmeno = 'Oddělení Dětská' AND KnihovnaID = 2) 
                                BEGIN 
                                    INSERT INTO Oddeleni(Jmeno, KnihovnaID) VALUES('Oddělení Dětská', 2) 
                                END";


            // Each seed runs on its own connection, opened and closed in turn, in the order
            // libraries first and then departments. If one throws, for example because the
            // database cannot be reached, the seeds after it are not run.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(insertKnihovnaQuery1,conn);
                cmd.ExecuteNonQuery();
                conn.Close();
            }

            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(insertKnihovnaQuery2, conn);
                cmd.ExecuteNonQuery();
                conn.Close();
            }

            //------------------------------------
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(insertOddeleniQuery1, conn);
                cmd.ExecuteNonQuery();
                conn.Close();
            }

            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(insertOddeleniQuery2, conn);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(insertOddeleniQuery3, conn);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }

        /// <summary>
        /// SqlDataAdapter.Fill opens and closes the connection itself, so no Open call is needed.
        /// The grid is bound to a new DataTable on every click, replacing what it showed before.
        /// </summary>
        private void NactiKnihovny()
        {
            string query = "SELECT * FROM Knihovna";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
                DataTable dataTable = new DataTable(); // Zadefinování tabulky
                adapter.Fill(dataTable);// Naplní dataTable daty ze zdroje dat (query)
                dataGridViewKnihovny.DataSource = dataTable; // Nastaví DataSource DataGridView na dataTable
            }

        }
        /// <summary>
        /// Columns come straight from SELECT *, so the grid shows whatever columns the Oddeleni
        /// table has, with their database names as headers.
        /// </summary>
        private void NactiOddeleni()
        {
            string query = "SELECT * FROM Oddeleni";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlDataAdapter adapter = new SqlDataAdapter(query, connection); // Vykonání query z  connection řetězce
                DataTable dataTable = new DataTable();  // Zadefinování tabulky
                adapter.Fill(dataTable); // Naplní dataTable daty ze zdroje dat (query)
                dataGridViewOddeleni.DataSource = dataTable;// Nastaví DataSource DataGridView na dataTable
            }

        }
        private void NactiKnihy()
        {
            // Both Oddeleni and Knihovna have a Jmeno column; the aliases give the two names
            // distinct column names, which the header lines below look up. The inner joins leave
            // out any book whose department or library row is missing.
            string query = "SELECT KnihaID, Nazev, Autor, Zanr, Rok, ISBN, Oddeleni.Jmeno AS " +
                            " NazevOddeleni, Knihovna.Jmeno AS " +
                            " NazevKnihovny FROM Kniha JOIN Oddeleni ON Kniha.OddeleniID = " +
                            "Oddeleni.OddeleniID JOIN Knihovna ON Oddeleni.KnihovnaID = " +
                            "Knihovna.KnihovnaID ORDER BY KnihaID";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlDataAdapter adapter = new SqlDataAdapter(query, connection);  // Vykonání query z  connection řetězce
                DataTable dataTable = new DataTable();// Zadefinování tabulky
                adapter.Fill(dataTable);// Naplní dataTable daty ze zdroje dat (query)
                dataGridViewKnihy.DataSource = dataTable;// Nastaví DataSource DataGridView na dataTable
                // Columns can only be looked up by name after DataSource is set, so these lines
                // must follow the binding. Renaming an alias in the query means changing these
                // lookups as well, or they throw.
                dataGridViewKnihy.Columns["NazevKnihovny"].HeaderText = "Název Knihovny";
                dataGridViewKnihy.Columns["NazevOddeleni"].HeaderText = "Název Oddělení";
            }

        }
        /// <summary>
        /// Builds one of five filtered queries from the matching text box and binds the result to
        /// the books grid. The adapter starts with a null command text; each case adds its
        /// parameter to SelectCommand and picks the query, and the text is set after the switch,
        /// just before Fill. Every filter is an exact equality match, not a partial one.
        /// </summary>
        private void NactiKnihyVyber(int volba)
        {
            string query = null;
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
                DataTable dataTable = new DataTable();

                // Parametrizovaný SQL dotaz podle zvolené volby
                // Vykonání query z  connection řetězce

                switch (volba)
                {
                    case 0: // Filtrování podle názvu
                        // Filters by exact title; an empty box matches only books with an empty
                        // title.
                        string knihaNazev = textBoxNazev.Text;
                        query = "SELECT KnihaID, Nazev, Autor, Zanr, Rok, ISBN, Oddeleni.Jmeno AS " +
                                            " NazevOddeleni, Knihovna.Jmeno AS " +
                                            " NazevKnihovny FROM Kniha JOIN Oddeleni ON Kniha.OddeleniID = " +
                                            "Oddeleni.OddeleniID JOIN Knihovna ON Oddeleni.KnihovnaID = " +
                                            "Knihovna.KnihovnaID WHERE Kniha.Nazev = @KnihaNazev " +
                                            "ORDER BY Kniha.KnihaID";

                        adapter.SelectCommand.Parameters.AddWithValue("@KnihaNazev", knihaNazev);
                        break;

                    case 1: // Filtrování podle autora
                        string knihaAutor = textBoxAutor.Text;
                        // Author filter; results, like the title filter, are ordered by KnihaID.
                        if (knihaAutor == null) knihaAutor = "";
                        query = "SELECT KnihaID, Nazev, Autor, Zanr, Rok, ISBN, Oddeleni.Jmeno AS " +
                                            " NazevOddeleni, Knihovna.Jmeno AS " +
                                            " NazevKnihovny FROM Kniha JOIN Oddeleni ON Kniha.OddeleniID = " +
                                            "Oddeleni.OddeleniID JOIN Knihovna ON Oddeleni.KnihovnaID = " +
                                            "Knihovna.KnihovnaID WHERE Kniha.Autor = @KnihaAutor " +
                                            "ORDER BY Kniha.KnihaID";
                        adapter.SelectCommand.Parameters.AddWithValue("@KnihaAutor", knihaAutor);
                        break;

                    case 2: // Filtrování podle žánru
                        string knihaZanr = textBoxZanr.Text;
                        query = "SELECT KnihaID, Nazev, Autor, Zanr, Rok, ISBN, Oddeleni.Jmeno AS " +
                                            " NazevOddeleni, Knihovna.Jmeno AS " +
                                            " NazevKnihovny FROM Kniha JOIN Oddeleni ON Kniha.OddeleniID = " +
                                            "Oddeleni.OddeleniID JOIN Knihovna ON Oddeleni.KnihovnaID = " +
                                            "Knihovna.KnihovnaID WHERE Kniha.Zanr = @KnihaZanr " + "ORDER BY Oddeleni.Jmeno";
                        // Genre, year and ISBN results are ordered by department name instead of
                        // by KnihaID.
                        adapter.SelectCommand.Parameters.AddWithValue("@KnihaZanr", knihaZanr);
                        break;

                    case 3: // Filtrování podle léta
                        string rok = textBoxROK.Text;
                        int intRok;
                        // A year that fails to parse leaves intRok at 0, so the query then looks
                        // for books with Rok = 0; for example "19x5" searches for year 0.
                        Int32.TryParse(rok, out intRok);

                        query = "SELECT KnihaID, Nazev, Autor, Zanr, Rok, ISBN, Oddeleni.Jmeno AS " +
                                            " NazevOddeleni, Knihovna.Jmeno AS " +
                                            " NazevKnihovny FROM Kniha JOIN Oddeleni ON Kniha.OddeleniID = " +
                                            "Oddeleni.OddeleniID JOIN Knihovna ON Oddeleni.KnihovnaID = " +
                                            "Knihovna.KnihovnaID WHERE Kniha.Rok = @KnihaRok " +
                                            "ORDER BY Oddeleni.Jmeno";
                        adapter.SelectCommand.Parameters.AddWithValue("@KnihaRok", intRok);
                        break;

                    case 4: // Filtrování podle ISBN 
                            // (je na zacatku mensi než 0, proto je tam přidat podminka insERE)
                        string knihaISBN = textBoxISBN.Text;
                        long longKnihaISBN;
                        Int64.TryParse(knihaISBN, out longKnihaISBN);
                        // An empty, non-numeric, zero or negative ISBN becomes 1. For example ""
                        // parses to 0 and is searched as ISBN 1, so books stored with ISBN 0 are
                        // never found this way.
                        if (longKnihaISBN <= 0) longKnihaISBN = 1;
                        query = "SELECT KnihaID, Nazev, Autor, Zanr, Rok, ISBN, Oddeleni.Jmeno AS " +
                                            " NazevOddeleni, Knihovna.Jmeno AS " +
                                            " NazevKnihovny FROM Kniha JOIN Oddeleni ON Kniha.OddeleniID = " +
                                            "Oddeleni.OddeleniID JOIN Knihovna ON Oddeleni.KnihovnaID = " +
                                            "Knihovna.KnihovnaID WHERE Kniha.ISBN = @KnihaISBN " +
                                            "ORDER BY Oddeleni.Jmeno";
                        adapter.SelectCommand.Parameters.AddWithValue("@KnihaISBN", longKnihaISBN);
                        break;
                    case 5: // Filtrování podle knihovny
                        break;
                    case 6: // Filtrování podle oddělení
                        break;
                }

                // The text is set only after the switch because each case chose its own query;
                // assigning CommandText keeps the parameter added above.
                adapter.SelectCommand.CommandText = query;
                adapter.Fill(dataTable);   // Naplní dataTable daty ze zdroje dat (query)
                dataGridViewKnihy.DataSource = dataTable;// Nastaví DataSource DataGridView na dataTable
                // The grid was rebound to a new table, so the headers have to be renamed again, as
                // in NactiKnihy.
                dataGridViewKnihy.Columns["NazevKnihovny"].HeaderText = "Název Knihovny";
                dataGridViewKnihy.Columns["NazevOddeleni"].HeaderText = "Název Oddělení";
            }
        }

        /// <summary>
        /// Inserts one book with parameterised values. An Oddeleni of 0, which comes from no
        /// checked department box or from an unparsed restore field, becomes department 1. It is
        /// called by the add button and by ObnovKnihy for each restored line.
        /// </summary>
        private void pridejKnihu(string Nazev, string Autor, string Zanr, int Rok, long ISBN, int Oddeleni)
        {
            if (Oddeleni == 0) Oddeleni = 1;
            string query = "INSERT INTO Kniha(Nazev, Autor, Zanr, Rok, ISBN, OddeleniID) " +
                                    "VALUES(@Nazev,@Autor,@Zanr,@Rok,@ISBN,@OddeleniID)";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    command.Parameters.AddWithValue("@Nazev", Nazev);
                    command.Parameters.AddWithValue("@Autor", Autor);
                    command.Parameters.AddWithValue("@Zanr", Zanr);
                    command.Parameters.AddWithValue("@Rok", Rok);
                    command.Parameters.AddWithValue("@ISBN", ISBN);
                    command.Parameters.AddWithValue("@OddeleniId", Oddeleni);

                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                }
            }

        }

        /// <summary>
        /// Deletes every book whose title equals Nazev exactly. Several books with the same title
        /// are all removed, and a title with no match removes nothing and shows no message.
        /// </summary>
        private void odstranKnihu(string Nazev)
        {
            string query = "DELETE FROM Kniha WHERE Nazev = @Nazev";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    command.Parameters.AddWithValue("@Nazev", Nazev);
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();

                }
            }

        }

        /// <summary>
        /// Rows are found by title, so the title itself cannot be changed here, and every book with
        /// that title receives the same author, genre, year, ISBN and department. A title with no
        /// match changes nothing.
        /// </summary>
        private void upravKnihu(string Nazev, string Autor, string Zanr, int Rok, long ISBN, int Oddeleni)
        {
            if (Oddeleni == 0) Oddeleni = 1;
            string query = "UPDATE Kniha SET Nazev = @Nazev, Autor = @Autor, Zanr = @Zanr, Rok = @Rok, ISBN = @ISBN, " +
                        "OddeleniID = @OddeleniID " +
                        "WHERE Nazev = @Nazev";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    command.Parameters.AddWithValue("@Nazev", Nazev);
                    command.Parameters.AddWithValue("@Autor", Autor);
                    command.Parameters.AddWithValue("@Zanr", Zanr);
                    command.Parameters.AddWithValue("@Rok", Rok);
                    command.Parameters.AddWithValue("@ISBN", ISBN);
                    command.Parameters.AddWithValue("@OddeleniId", Oddeleni);
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                }
            }


        }

        private void vymazKnihy()
        {
            // One batch inside a transaction: constraint checks on Kniha are switched off, every
            // book is deleted, then checks are switched back on. DELETE keeps the identity seed,
            // unlike the TRUNCATE in ObnovKnihy, so books added later continue the old KnihaID
            // numbering.
            string query = "BEGIN TRANSACTION;" +
                            "ALTER TABLE Kniha NOCHECK CONSTRAINT ALL;" +
                            "DELETE FROM Kniha;" +
                            "ALTER TABLE Kniha CHECK CONSTRAINT ALL;" +
                            "COMMIT TRANSACTION;";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand command = new SqlCommand(query, connection))
                {

                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();

                }
            }
        }

        /// <summary>
        /// Reads every book before asking for a file name; cancelling the dialog discards the rows
        /// and writes nothing. Each output line is title;author;genre;year;ISBN;OddeleniID, for
        /// example "Title;Author;Genre;1999;9780306406157;2", which is the field order ObnovKnihy
        /// reads back. Because of the joins, books without a matching department and library are
        /// left out of the file.
        /// </summary>
        private void ZalohujKnihy()
        {

            // Clear any existing data
            dataList.Clear();

            // Query to select all data from the Kniha table
            string query = "SELECT  Nazev, Autor, Zanr, Rok, ISBN, Oddeleni.OddeleniID FROM Kniha JOIN Oddeleni ON Kniha.OddeleniID = " +
                            "Oddeleni.OddeleniID JOIN Knihovna ON Oddeleni.KnihovnaID = " +
                            "Knihovna.KnihovnaID" +
                            " ORDER BY Kniha.KnihaID";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);
                SqlDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    // Convert each row to a string and add it to the DataList
                    dataList.Add(reader[0]?.ToString() + "\t" + reader[1]?.ToString() + "\t" +
                                    reader[2]?.ToString() + "\t" + reader[3]?.ToString() + "\t" +
                                    reader[4]?.ToString() + "\t" + reader[5]?.ToString());
                }
                connection.Close();
            }


            // The dialog is shown only after the connection is closed, so the database is not held
            // open while the user picks a file.
            DialogResult result = saveFileDialog1.ShowDialog();

            if (result == DialogResult.OK) // Pokud uživatel dialog povrdil stiskem "Uložit"
            {
                // Opening the writer on an existing path overwrites that file.
                StreamWriter writer = new StreamWriter(saveFileDialog1.FileName);// vybere jméno souboru
                foreach (string line in dataList)
                {
                    // Fields are joined with tabs above and re-joined here with ';' after
                    // trimming, so values lose leading and trailing spaces. A value that itself
                    // contains a tab or ';' changes the field count, and the restore rejects the
                    // file.
                    string[] tmpStr = line.Split('\t'); //nahradí tabulátory (\t) strednikem (;)
                    for (int i = 0; i < tmpStr.Length; i++)
                    {
                        tmpStr[i] = tmpStr[i].Trim();
                    }
                    string output = string.Join(";", tmpStr);
                    writer.WriteLine(output);
                }
                writer.Close();
            }
        }

        /// <summary>
        /// Restore order: ask for a file, check every line with PlatnyFormat, empty Kniha, then
        /// insert each line through pridejKnihu. Cancelling the dialog changes nothing.
        /// </summary>
        private void ObnovKnihy()
        {
            // Vynulovat datalist
            dataList.Clear();

            // Použít dialog na načtení souboru
            DialogResult result = openFileDialog1.ShowDialog();

            string line = null;
            string[] parts = null;
            int n = 0;
            if (result == DialogResult.OK)
            {
                // A wrong file is refused before the table is emptied, and changes nothing.
                if (!PlatnyFormat(6)) return;
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    // TRUNCATE resets the KnihaID identity seed, so restored books get fresh IDs
                    // numbered from the start.
                    string query = "TRUNCATE TABLE Kniha"; // zmaže celý obsah tabulky
                    connection.Open();
                    SqlCommand command = new SqlCommand(query, connection);
                    command.ExecuteNonQuery();
                    connection.Close();

                }
                // Open the selected file
                using (StreamReader reader = new StreamReader(openFileDialog1.FileName))
                {
                    // Read through the file line by line
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (n == 0)
                        {
                            parts = line.Split(';');
                            // Only lines of exactly six ';'-separated fields are accepted, in the
                            // order ZalohujKnihy writes them, as checked above.
                            if (parts.Length == 6)
                            {
                                string nazev = parts[0];
                                string autor = parts[1];
                                string zanr = parts[2];
                                int rok;
                                // Fields that fail to parse become 0. A year stays 0 here, unlike
                                // the add button, which substitutes 1900; an ISBN of 0 is stored
                                // as is; a department of 0 becomes 1 inside pridejKnihu.
                                Int32.TryParse(parts[3], out rok);
                                long isbn;
                                Int64.TryParse(parts[4], out isbn);
                                int oddeleni;
                                Int32.TryParse(parts[5], out oddeleni);
                                // Each line opens its own connection. If an insert throws part way
                                // through, the table keeps only the lines before it, because the
                                // truncate has already run.
                                pridejKnihu(nazev, autor, zanr, rok, isbn, oddeleni); // přidá knihy 
                            }
                            else
                            {
                                MessageBox.Show("Neplatný formát dat !");
                                break;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Tells whether every line of the file chosen for a restore has this many ';'-separated
        /// fields, and shows "Neplatný formát dat !" when one has not.
        /// </summary>
        private bool PlatnyFormat(int pocetPoli)
        {
            // Reads the whole file into memory; the restore methods then read it a second time
            // line by line. An empty line splits into one field, so it passes only the one-field
            // check. An empty file passes every check, which leaves the restored table empty.
            foreach (string line in File.ReadAllLines(openFileDialog1.FileName))
            {
                if (line.Split(';').Length != pocetPoli)
                {
                    MessageBox.Show("Neplatný formát dat !");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes one library name per line. Library IDs are not saved, so a restore gives the
        /// libraries whatever IDs the database assigns, in file order.
        /// </summary>
        private void zalohujKnihovnu()
        {
            // Clear any existing data
            dataList.Clear();

            // Query to select all data from the Knihovna table
            string query = "SELECT Jmeno FROM Knihovna";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);
                SqlDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    // Convert each row to a string and add it to the DataList
                    dataList.Add(reader[0].ToString());
                }
                connection.Close();
            }

            // vyvola dialog na zadání názvu souboru 
            // a uložení obsahu DataList (nacteného dat z databaze) do .csv souboru
            DialogResult result = saveFileDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                StreamWriter writer = new StreamWriter(saveFileDialog1.FileName);
                foreach (string line in dataList)
                {
                    // A name has no tab, so the split gives one element and the loop only trims
                    // it; for example " Knihovna Praha " is written as "Knihovna Praha".
                    string[] tmpStr = line.Split('\t');
                    for (int i = 0; i < tmpStr.Length; i++)
                    {
                        tmpStr[i] = tmpStr[i].Trim();
                    }
                    string output = string.Join(";", tmpStr);
                    writer.WriteLine(output);
                }
                writer.Close();
            }
        }

        /// <summary>
        /// Each department's name and KnihovnaID are written, so a restore from this file links
        /// the departments back to their libraries.
        /// </summary>
        private void ZalohujOddeleniKnihoven()
        {
            // Clear any existing data
            dataList.Clear();

            // Query to select all data from the oddeleni table
            string query = "SELECT Jmeno, KnihovnaID FROM Oddeleni";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);
                SqlDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    // Convert each row to a string and add it to the DataList
                    dataList.Add(reader[0].ToString() + "\t" + reader[1].ToString());
                }
                connection.Close();
            }
            // vyvola dialog na zadání názvu souboru 
            // a uložení obsahu DataList (nacteného dat z databaze) do .csv souboru

            DialogResult result = saveFileDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Lines look like "Oddělení Beletrie;1", name first and KnihovnaID second, the
                // order ObnovOddeleniKnihoven reads.
                StreamWriter writer = new StreamWriter(saveFileDialog1.FileName);
                foreach (string line in dataList)
                {
                    string[] tmpStr = line.Split('\t');
                    for (int i = 0; i < tmpStr.Length; i++)
                    {
                        tmpStr[i] = tmpStr[i].Trim();
                    }
                    string output = string.Join(";", tmpStr);
                    writer.WriteLine(output);
                }
                writer.Close();
            }
        }

        /// <summary>
        /// Inserts one library by name; ObnovKnihovnu calls it for each line of a restore file.
        /// </summary>
        private void pridejKnihovnu(string Jmeno)
        {
            string query = "INSERT INTO Knihovna(Jmeno) VALUES(@Jmeno)";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);
                command.Parameters.AddWithValue("@Jmeno", Jmeno);
                command.ExecuteNonQuery();
                connection.Close();

            }

        }
        /// <summary>
        /// Inserts one department under the given KnihovnaID as read from the restore file, which
        /// is 0 when that field did not parse.
        /// </summary>
        private void pridejOddeleni(string Jmeno, int KnihovnaID)
        {
            string query = "INSERT INTO Oddeleni(Jmeno, KnihovnaID) VALUES(@Jmeno, @KnihovnaID)";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);
                command.Parameters.AddWithValue("@Jmeno", Jmeno);
                command.Parameters.AddWithValue("@KnihovnaID", KnihovnaID);
                command.ExecuteNonQuery();
                connection.Close();

            }
        }

        /// <summary>
        /// Restore order as in ObnovKnihy: ask for a file, check that each line is one field, empty
        /// Knihovna, then insert each name.
        /// </summary>
        private void ObnovKnihovnu() // Knihoven
        {
            // Vynulovat datalist
            dataList.Clear();

            // Použít dialog na načtení souboru
            DialogResult result = openFileDialog1.ShowDialog();

            string line = null;
            string[] parts = null;
            int n = 0;
            if (result == DialogResult.OK)
            {
                // A wrong file is refused before the table is emptied, and changes nothing.
                if (!PlatnyFormat(1)) return;
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    // TRUNCATE also resets the identity seed, so restored libraries are numbered
                    // from the start in file order.
                    string query = "TRUNCATE TABLE Knihovna"; // Odstraní kompletní obsah tabulky
                    connection.Open();
                    SqlCommand command = new SqlCommand(query, connection);
                    command.ExecuteNonQuery();
                    connection.Close();

                }
                // Nacte vybraný soubor .csv
                using (StreamReader reader = new StreamReader(openFileDialog1.FileName))
                {
                    // Čte obsah souboru 
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (n == 0)
                        {
                            parts = line.Split(';');
                            string jmeno = parts[0];
                            // A line containing ';' splits into several parts and was refused above.
                            // An empty line gives one empty part and inserts an empty name.
                            if (parts.Length == 1) pridejKnihovnu(jmeno);

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Restore order as in ObnovKnihy: ask for a file, check that each line has two fields,
        /// empty Oddeleni, then insert each name with its library ID.
        /// </summary>
        private void ObnovOddeleniKnihoven()
        {
            // Vynulovat datalist
            dataList.Clear();

            // Použít dialog na načtení souboru
            DialogResult result = openFileDialog1.ShowDialog();

            string line = null;
            string[] parts = null;
            int n = 0;
            if (result == DialogResult.OK)
            {
                // A wrong file is refused before the table is emptied, and changes nothing.
                if (!PlatnyFormat(2)) return;
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    string query = "TRUNCATE TABLE Oddeleni"; // Odstraní kompletní obsah tabulky
                    connection.Open();
                    SqlCommand command = new SqlCommand(query, connection);
                    command.ExecuteNonQuery();
                    connection.Close();

                }
                // Nacte vybraný soubor .csv
                using (StreamReader reader = new StreamReader(openFileDialog1.FileName))
                {
                    // Čte obsah souboru 
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (n == 0)
                        {
                            parts = line.Split(';');
                            string jmeno = parts[0];
                            // Each line holds the name and the KnihovnaID that ZalohujOddeleniKnihoven
                            // writes.
                            if (parts.Length == 2)
                            {
                                int knihovnaID;
                                // A library ID that fails to parse stays 0 and is passed on to
                                // pridejOddeleni as 0.
                                Int32.TryParse(parts[1], out knihovnaID);
                                pridejOddeleni(jmeno, knihovnaID);
                            }
                        }

                    }
                }
            }
        }





        // Tlačítka
        private void buttonNactiKnihovny_Click(object sender, EventArgs e)
        {
            // The three load buttons each rebind one grid; nothing loads automatically at
            // start-up.
            NactiKnihovny();
        }

        private void buttonNactiOddeleni_Click(object sender, EventArgs e)
        {
            NactiOddeleni();
        }

        private void buttonNactiKnihy_Click(object sender, EventArgs e)
        {
            NactiKnihy();
        }

        /// <summary>
        /// Reads the year and ISBN from the text boxes; a value that fails to parse comes out of
        /// TryParse as 0 and is then replaced just below.
        /// </summary>
        private void buttonPridejKnihu_Click(object sender, EventArgs e)
        {
            int rok;
            Int32.TryParse(textBoxROK.Text, out rok);
            long isbn;
            Int64.TryParse(textBoxISBN.Text, out isbn);
            if (rok <= 0) rok = 1900;
            // ISBN is held as a long, so a 13-digit ISBN such as 9780306406157 is kept. A year of 0
            // or one that fails to parse becomes 1900.
            if (isbn <= 0) isbn = 123456;
            // volbaOddeleni is 0 when no department box has been checked, which pridejKnihu turns
            // into 1. The grid is reloaded so the new book shows at once.
            pridejKnihu(textBoxNazev.Text, textBoxAutor.Text, textBoxZanr.Text, rok, isbn, volbaOddeleni);
            NactiKnihy();
        }

        private void buttonOdstranKniku_Click(object sender, EventArgs e)
        {
            // Uses only the title box; the other boxes are ignored for deletion.
            odstranKnihu(textBoxNazev.Text);
            NactiKnihy();
        }

        private void buttonUpravKnihu_Click(object sender, EventArgs e)
        {
            int rok;
            Int32.TryParse(textBoxROK.Text, out rok);
            long isbn;
            Int64.TryParse(textBoxISBN.Text, out isbn);
            if (rok <= 0) rok = 1900;
            if (isbn <= 0) isbn = 123456;
            // Uses the same substitutions for year and ISBN as the add button, then updates every
            // book with the typed title.
            upravKnihu(textBoxNazev.Text, textBoxAutor.Text, textBoxZanr.Text, rok, isbn, volbaOddeleni);
            NactiKnihy();

        }
        private void buttonFiltrujKnihy_Click(object sender, EventArgs e)
        {
            // Uses the column last picked in the checked list, or the title when nothing has been
            // picked.
            NactiKnihyVyber(volba);
        }

        private void buttonVymazKnihy_Click(object sender, EventArgs e)
        {
            // Removes every book, with no confirmation, then reloads the now empty grid.
            vymazKnihy();
            NactiKnihy();
        }

        private void buttonZalohujKnihy_Click(object sender, EventArgs e)
        {
            // Writes the book backup that buttonObnovKnihy_Click can read back.
            ZalohujKnihy();
        }

        private void buttonObnovKnihy_Click(object sender, EventArgs e)
        {
            ObnovKnihy();
            // The grid is reloaded even when the file was refused, so it shows what the table
            // holds.
            NactiKnihy();
        }

        /// <summary>
        /// The library and department backup and restore buttons start hidden in the form layout,
        /// so these four handlers run only once those buttons are made visible.
        /// </summary>
        private void buttonZalohujKnihovnu_Click(object sender, EventArgs e)
        {
            zalohujKnihovnu();
        }

        private void buttonObnovKnihovnu_Click(object sender, EventArgs e)
        {
            ObnovKnihovnu();
        }

        private void buttonZalohujOddeleni_Click(object sender, EventArgs e)
        {
            ZalohujOddeleniKnihoven();
        }

        private void buttonObnovOddeleni_Click(object sender, EventArgs e)
        {
            ObnovOddeleniKnihoven();
        }
        private void buttonAbout_Click(object sender, EventArgs e)
        {
            // Shows the same text as the window title.
            MessageBox.Show("Knihovna Verze 1.2 1.11.2024 Autor Jan Novak https://home.school.example/~jnovak/, jnovak@mail.example");
        }

        private void buttonUkonciProgram_Click(object sender, EventArgs e)
        {
            // Closing the form also ends the program when it is the application's main form.
            Close();
        }
        // Checkedlistbox
        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e) // checkboxy na výběr podle
                                                                                      // stiskem tlačítka na tento jev vykonají podmínky v if
        {
            // Makes the checked list behave like radio buttons: the selected item is checked, the
            // other four are unchecked, and volba takes the selected index. With SelectedIndex at
            // -1 no branch runs, so volba keeps its previous value.
            if (checkedListBox1.SelectedIndex == 0) // Podle názvu
            {
                checkedListBox1.SetItemChecked(0, true);
                checkedListBox1.SetItemChecked(1, false);
                checkedListBox1.SetItemChecked(2, false);
                checkedListBox1.SetItemChecked(3, false);
                checkedListBox1.SetItemChecked(4, false);
                volba = 0;
            }
            if (checkedListBox1.SelectedIndex == 1) // Podle autora
            {
                checkedListBox1.SetItemChecked(0, false);
                checkedListBox1.SetItemChecked(1, true);
                checkedListBox1.SetItemChecked(2, false);
                checkedListBox1.SetItemChecked(3, false);
                checkedListBox1.SetItemChecked(4, false);
                volba = 1;
            }
            if (checkedListBox1.SelectedIndex == 2) // Podle zanru
            {
                checkedListBox1.SetItemChecked(0, false);
                checkedListBox1.SetItemChecked(1, false);
                checkedListBox1.SetItemChecked(2, true);
                checkedListBox1.SetItemChecked(3, false);
                checkedListBox1.SetItemChecked(4, false);
                volba = 2;
            }
            if (checkedListBox1.SelectedIndex == 3) // Podle roku
            {
                checkedListBox1.SetItemChecked(0, false);
                checkedListBox1.SetItemChecked(1, false);
                checkedListBox1.SetItemChecked(2, false);
                checkedListBox1.SetItemChecked(3, true);
                checkedListBox1.SetItemChecked(4, false);
                volba = 3;
            }
            if (checkedListBox1.SelectedIndex == 4) // Podle ISBN
            {
                checkedListBox1.SetItemChecked(0, false);
                checkedListBox1.SetItemChecked(1, false);
                checkedListBox1.SetItemChecked(2, false);
                checkedListBox1.SetItemChecked(3, false);
                checkedListBox1.SetItemChecked(4, true);
                volba = 4;
            }
        }

        // checkboxy 
        private void checkBoxBeletrie_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the three department boxes mutually exclusive. Unchecking the other two fires
            // their own handlers, which do nothing because they are unchecked, so volbaOddeleni
            // ends as 1 here.
            if (checkBoxBeletrie.Checked)
            {
                checkBoxDetska.Checked = false;
                checkBoxNaucna.Checked = false;
                volbaOddeleni = 1;
            }
        }

        private void checkBoxNaucna_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box sets department 2 and clears the other two boxes.
            if (checkBoxNaucna.Checked)
            {
                checkBoxBeletrie.Checked = false;
                checkBoxDetska.Checked = false;
                volbaOddeleni = 2;
            }
        }

        private void checkBoxDetska_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box sets department 3 and clears the other two boxes.
            if (checkBoxDetska.Checked)
            {
                checkBoxBeletrie.Checked = false;
                checkBoxNaucna.Checked = false;
                volbaOddeleni = 3;
            }
        }
        


        private void labelFiltr_Click(object sender, EventArgs e)
        {

        }
    }
}
