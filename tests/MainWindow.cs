/*
 * Test driver that creates and shows a Form1, reaches its controls through the form's private
 * fields by name, and works them as a user would. Grids are read back as pipe-joined rows of their
 * DataTable, and modal dialogs opened by a click are answered from a timer that ticks inside the
 * dialog's own message loop. Parallel test runs are switched off, since every window works on the
 * same stored books.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace pokus_knihovna.Tests
{
    /// <summary>Form1 as Program creates it, shown, and used through its own controls.</summary>
    sealed class MainWindow : IDisposable
    {
        public readonly Form1 Form = new Form1();
        public readonly List<string> Messages = new List<string>();

        public MainWindow()
        {
            Form.Show();
        }

        public T Control<T>(string name) => Control<T>(Form, name);

        /// <summary>
        /// Reads the private instance field named after the control; a wrong name makes GetField
        /// return null, and GetValue then throws a NullReferenceException.
        /// </summary>
        public static T Control<T>(Form1 form, string name) =>
            (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        public void Type(string textBox, string text) => Control<TextBox>(textBox).Text = text;

        public void Check(string checkBox) => Control<CheckBox>(checkBox).Checked = true;

        public void FilterBy(int item) => Control<CheckedListBox>("checkedListBox1").SelectedIndex = item;

        public void Click(string button) => Control<Button>(button).PerformClick();

        /// <summary>
        /// Joins each row's values with '|', so a department row reads 1|Oddělení Beletrie|1; the
        /// grid's DataSource must be a DataTable or the cast fails.
        /// </summary>
        public string[] Rows(string grid) =>
            ((DataTable)Control<DataGridView>(grid).DataSource).Rows.Cast<DataRow>()
                .Select(row => string.Join("|", row.ItemArray)).ToArray();

        /// <summary>The books grid without its KnihaID column.</summary>
        public string[] Books() => Rows("dataGridViewKnihy").Select(row => row.Substring(row.IndexOf('|') + 1)).ToArray();

        /// <summary>
        /// A null department leaves the check boxes as they are, so an earlier check still applies.
        /// </summary>
        public void AddBook(string nazev, string autor, string zanr, string rok, string isbn, string department = null)
        {
            Type("textBoxNazev", nazev);
            Type("textBoxAutor", autor);
            Type("textBoxZanr", zanr);
            Type("textBoxROK", rok);
            Type("textBoxISBN", isbn);
            if (department != null) Check(department);
            Click("buttonPridejKnihu");
        }

        /// <summary>Clicks a button and answers, in turn, each dialog that it opens, from a timer
        /// while the dialog is open, as a user would.</summary>
        public void ClickAndAnswer(string button, params Action<Form>[] answers)
        {
            var answered = new List<Form>();
            // PerformClick blocks while a modal dialog runs, but this Windows Forms timer still
            // ticks on the UI thread inside the dialog's loop; answered keeps a dialog from being
            // answered twice, and ticks do nothing once every answer is used.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                    if (dialog == null || answered.Count == answers.Length) return;
                    answered.Add(dialog);
                    answers[answered.Count - 1](dialog);
                };
                timer.Start();
                Click(button);
            }
            // Fails when fewer dialogs opened than answers were given.
            Assert.Equal(answers.Length, answered.Count);
        }

        /// <summary>Types a path into a file dialog's file name box and presses Save or Open.</summary>
        public static Action<Form> Choose(string path) => dialog =>
        {
            // The first editable ComboBox is taken as the file name box.
            Descendants(dialog).OfType<ComboBox>().First(box => box.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
            dialog.AcceptButton.PerformClick();
        };

        public static void Cancel(Form dialog) => dialog.CancelButton.PerformClick();

        /// <summary>Reads a message box's text and presses OK.</summary>
        public void Ok(Form messageBox)
        {
            Messages.Add((string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox));
            messageBox.AcceptButton.PerformClick();
        }

        static IEnumerable<Control> Descendants(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));

        public void Dispose() => Form.Dispose();
    }
}
