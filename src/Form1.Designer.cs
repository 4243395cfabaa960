namespace pokus_knihovna
{
    partial class Form1
    {
        private System.Windows.Forms.Button buttonNactiKnihovny;
        private System.Windows.Forms.Button buttonNactiOddeleni;
        private System.Windows.Forms.Button buttonNactiKnihy;
        private System.Windows.Forms.DataGridView dataGridViewKnihovny;
        private System.Windows.Forms.DataGridView dataGridViewOddeleni;
        private System.Windows.Forms.DataGridView dataGridViewKnihy;
        private System.Windows.Forms.DataGridView dataGridViewVyber;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.TextBox textBoxNazev;
        private System.Windows.Forms.TextBox textBoxAutor;
        private System.Windows.Forms.TextBox textBoxZanr;
        private System.Windows.Forms.TextBox textBoxROK;
        private System.Windows.Forms.TextBox textBoxISBN;
        private System.Windows.Forms.Label labelFiltr;
        private System.Windows.Forms.Label labelAutor;
        private System.Windows.Forms.Label labelZanr;
        private System.Windows.Forms.Label labelRok;
        private System.Windows.Forms.Label labelISBN;
        private System.Windows.Forms.Label labelOddeleni;
        private System.Windows.Forms.Label labelNazev;
        private System.Windows.Forms.Button buttonPridejKnihu;
        private System.Windows.Forms.Button buttonOdstranKniku;
        private System.Windows.Forms.Button buttonUpravKnihu;
        private System.Windows.Forms.CheckBox checkBoxBeletrie;
        private System.Windows.Forms.CheckBox checkBoxNaucna;
        private System.Windows.Forms.CheckBox checkBoxDetska;
        private System.Windows.Forms.Button buttonUkonciProgram;
        private System.Windows.Forms.Button buttonZalohujKnihy;
        private System.Windows.Forms.Button buttonObnovKnihy;
        private System.Windows.Forms.Button buttonObnovKnihovnu;
        private System.Windows.Forms.Button buttonZalohujKnihovnu;
        private System.Windows.Forms.Button buttonObnovOddeleni;
        private System.Windows.Forms.Button buttonZalohujOddeleni;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.Button buttonVymazKnihy;
        private System.Windows.Forms.Button buttonFiltrujKnihy;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
      this.buttonNactiKnihovny = new System.Windows.Forms.Button();
      this.buttonNactiOddeleni = new System.Windows.Forms.Button();
      this.buttonNactiKnihy = new System.Windows.Forms.Button();
      this.dataGridViewKnihovny = new System.Windows.Forms.DataGridView();
      this.dataGridViewOddeleni = new System.Windows.Forms.DataGridView();
      this.dataGridViewKnihy = new System.Windows.Forms.DataGridView();
      this.dataGridViewVyber = new System.Windows.Forms.DataGridView();
      this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
      this.textBoxNazev = new System.Windows.Forms.TextBox();
      this.textBoxAutor = new System.Windows.Forms.TextBox();
      this.textBoxZanr = new System.Windows.Forms.TextBox();
      this.textBoxROK = new System.Windows.Forms.TextBox();
      this.textBoxISBN = new System.Windows.Forms.TextBox();
      this.labelFiltr = new System.Windows.Forms.Label();
      this.labelAutor = new System.Windows.Forms.Label();
      this.labelZanr = new System.Windows.Forms.Label();
      this.labelRok = new System.Windows.Forms.Label();
      this.labelISBN = new System.Windows.Forms.Label();
      this.labelOddeleni = new System.Windows.Forms.Label();
      this.labelNazev = new System.Windows.Forms.Label();
      this.buttonPridejKnihu = new System.Windows.Forms.Button();
      this.buttonOdstranKniku = new System.Windows.Forms.Button();
      this.buttonUpravKnihu = new System.Windows.Forms.Button();
      this.checkBoxBeletrie = new System.Windows.Forms.CheckBox();
      this.checkBoxNaucna = new System.Windows.Forms.CheckBox();
      this.checkBoxDetska = new System.Windows.Forms.CheckBox();
      this.buttonUkonciProgram = new System.Windows.Forms.Button();
      this.buttonZalohujKnihy = new System.Windows.Forms.Button();
      this.buttonObnovKnihy = new System.Windows.Forms.Button();
      this.buttonObnovKnihovnu = new System.Windows.Forms.Button();
      this.buttonZalohujKnihovnu = new System.Windows.Forms.Button();
      this.buttonObnovOddeleni = new System.Windows.Forms.Button();
      this.buttonZalohujOddeleni = new System.Windows.Forms.Button();
      this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.buttonAbout = new System.Windows.Forms.Button();
      this.buttonVymazKnihy = new System.Windows.Forms.Button();
      this.buttonFiltrujKnihy = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKnihovny)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOddeleni)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKnihy)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVyber)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonNactiKnihovny
      // 
      this.buttonNactiKnihovny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.buttonNactiKnihovny.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonNactiKnihovny.Location = new System.Drawing.Point(12, 12);
      this.buttonNactiKnihovny.Name = "buttonNactiKnihovny";
      this.buttonNactiKnihovny.Size = new System.Drawing.Size(199, 65);
      this.buttonNactiKnihovny.TabIndex = 0;
      this.buttonNactiKnihovny.Text = "Načti Knihovny";
      this.buttonNactiKnihovny.UseVisualStyleBackColor = false;
      this.buttonNactiKnihovny.Click += new System.EventHandler(this.buttonNactiKnihovny_Click);
      // 
      // buttonNactiOddeleni
      // 
      this.buttonNactiOddeleni.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonNactiOddeleni.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonNactiOddeleni.Location = new System.Drawing.Point(261, 12);
      this.buttonNactiOddeleni.Name = "buttonNactiOddeleni";
      this.buttonNactiOddeleni.Size = new System.Drawing.Size(199, 65);
      this.buttonNactiOddeleni.TabIndex = 1;
      this.buttonNactiOddeleni.Text = "Načti Oddělení";
      this.buttonNactiOddeleni.UseVisualStyleBackColor = false;
      this.buttonNactiOddeleni.Click += new System.EventHandler(this.buttonNactiOddeleni_Click);
      // 
      // buttonNactiKnihy
      // 
      this.buttonNactiKnihy.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonNactiKnihy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonNactiKnihy.Location = new System.Drawing.Point(12, 337);
      this.buttonNactiKnihy.Name = "buttonNactiKnihy";
      this.buttonNactiKnihy.Size = new System.Drawing.Size(199, 65);
      this.buttonNactiKnihy.TabIndex = 2;
      this.buttonNactiKnihy.Text = "Načti Knihy";
      this.buttonNactiKnihy.UseVisualStyleBackColor = false;
      this.buttonNactiKnihy.Click += new System.EventHandler(this.buttonNactiKnihy_Click);
      // 
      // dataGridViewKnihovny
      // 
      this.dataGridViewKnihovny.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
      this.dataGridViewKnihovny.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewKnihovny.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.dataGridViewKnihovny.Location = new System.Drawing.Point(12, 93);
      this.dataGridViewKnihovny.Name = "dataGridViewKnihovny";
      this.dataGridViewKnihovny.Size = new System.Drawing.Size(243, 222);
      this.dataGridViewKnihovny.TabIndex = 3;
      // 
      // dataGridViewOddeleni
      // 
      this.dataGridViewOddeleni.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
      this.dataGridViewOddeleni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewOddeleni.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.dataGridViewOddeleni.Location = new System.Drawing.Point(261, 93);
      this.dataGridViewOddeleni.Name = "dataGridViewOddeleni";
      this.dataGridViewOddeleni.Size = new System.Drawing.Size(300, 222);
      this.dataGridViewOddeleni.TabIndex = 4;
      // 
      // dataGridViewKnihy
      // 
      this.dataGridViewKnihy.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
      this.dataGridViewKnihy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewKnihy.GridColor = System.Drawing.Color.FromArgb(255, 224, 192);
      this.dataGridViewKnihy.Location = new System.Drawing.Point(12, 417);
      this.dataGridViewKnihy.Name = "dataGridViewKnihy";
      this.dataGridViewKnihy.Size = new System.Drawing.Size(603, 222);
      this.dataGridViewKnihy.TabIndex = 5;
      // 
      // dataGridViewVyber
      // 
      this.dataGridViewVyber.BackgroundColor = System.Drawing.Color.FromArgb(255, 224, 192);
      this.dataGridViewVyber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewVyber.GridColor = System.Drawing.Color.FromArgb(255, 224, 192);
      this.dataGridViewVyber.Location = new System.Drawing.Point(272, 337);
      this.dataGridViewVyber.Name = "dataGridViewVyber";
      this.dataGridViewVyber.Size = new System.Drawing.Size(188, 32);
      this.dataGridViewVyber.TabIndex = 6;
      this.dataGridViewVyber.Visible = false;
      // 
      // checkedListBox1
      // 
      this.checkedListBox1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
      this.checkedListBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.checkedListBox1.FormattingEnabled = true;
      this.checkedListBox1.Items.AddRange(new object[] {
                "Název",
                "Autor ",
                "Žánr",
                "Rok",
                "ISBN"});
      this.checkedListBox1.Location = new System.Drawing.Point(567, 128);
      this.checkedListBox1.Name = "checkedListBox1";
      this.checkedListBox1.Size = new System.Drawing.Size(188, 61);
      this.checkedListBox1.TabIndex = 8;
      this.checkedListBox1.SelectedIndexChanged += new System.EventHandler(this.checkedListBox1_SelectedIndexChanged);
      // 
      // textBoxNazev
      // 
      this.textBoxNazev.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
      this.textBoxNazev.Location = new System.Drawing.Point(975, 57);
      this.textBoxNazev.Multiline = true;
      this.textBoxNazev.Name = "textBoxNazev";
      this.textBoxNazev.Size = new System.Drawing.Size(131, 54);
      this.textBoxNazev.TabIndex = 9;
      // 
      // textBoxAutor
      // 
      this.textBoxAutor.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
      this.textBoxAutor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.textBoxAutor.Location = new System.Drawing.Point(975, 151);
      this.textBoxAutor.Multiline = true;
      this.textBoxAutor.Name = "textBoxAutor";
      this.textBoxAutor.Size = new System.Drawing.Size(131, 54);
      this.textBoxAutor.TabIndex = 10;
      // 
      // textBoxZanr
      // 
      this.textBoxZanr.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
      this.textBoxZanr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.textBoxZanr.Location = new System.Drawing.Point(975, 259);
      this.textBoxZanr.Multiline = true;
      this.textBoxZanr.Name = "textBoxZanr";
      this.textBoxZanr.Size = new System.Drawing.Size(131, 54);
      this.textBoxZanr.TabIndex = 11;
      // 
      // textBoxROK
      // 
      this.textBoxROK.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
      this.textBoxROK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.textBoxROK.Location = new System.Drawing.Point(975, 363);
      this.textBoxROK.Multiline = true;
      this.textBoxROK.Name = "textBoxROK";
      this.textBoxROK.Size = new System.Drawing.Size(131, 54);
      this.textBoxROK.TabIndex = 12;
      // 
      // textBoxISBN
      // 
      this.textBoxISBN.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
      this.textBoxISBN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.textBoxISBN.Location = new System.Drawing.Point(975, 468);
      this.textBoxISBN.Multiline = true;
      this.textBoxISBN.Name = "textBoxISBN";
      this.textBoxISBN.Size = new System.Drawing.Size(131, 54);
      this.textBoxISBN.TabIndex = 13;
      // 
      // labelFiltr
      // 
      this.labelFiltr.AutoSize = true;
      this.labelFiltr.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
      this.labelFiltr.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelFiltr.Location = new System.Drawing.Point(567, 93);
      this.labelFiltr.Name = "labelFiltr";
      this.labelFiltr.Size = new System.Drawing.Size(96, 18);
      this.labelFiltr.TabIndex = 15;
      this.labelFiltr.Text = "Filtruj podle";
      this.labelFiltr.Click += new System.EventHandler(this.labelFiltr_Click);
      // 
      // labelAutor
      // 
      this.labelAutor.AutoSize = true;
      this.labelAutor.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
      this.labelAutor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelAutor.Location = new System.Drawing.Point(981, 135);
      this.labelAutor.Name = "labelAutor";
      this.labelAutor.Size = new System.Drawing.Size(43, 16);
      this.labelAutor.TabIndex = 16;
      this.labelAutor.Text = "Autor";
      // 
      // labelZanr
      // 
      this.labelZanr.AutoSize = true;
      this.labelZanr.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
      this.labelZanr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelZanr.Location = new System.Drawing.Point(981, 243);
      this.labelZanr.Name = "labelZanr";
      this.labelZanr.Size = new System.Drawing.Size(38, 16);
      this.labelZanr.TabIndex = 17;
      this.labelZanr.Text = "Žánr";
      // 
      // labelRok
      // 
      this.labelRok.AutoSize = true;
      this.labelRok.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
      this.labelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelRok.Location = new System.Drawing.Point(981, 347);
      this.labelRok.Name = "labelRok";
      this.labelRok.Size = new System.Drawing.Size(35, 16);
      this.labelRok.TabIndex = 18;
      this.labelRok.Text = "Rok";
      // 
      // labelISBN
      // 
      this.labelISBN.AutoSize = true;
      this.labelISBN.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
      this.labelISBN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelISBN.Location = new System.Drawing.Point(972, 442);
      this.labelISBN.Name = "labelISBN";
      this.labelISBN.Size = new System.Drawing.Size(42, 16);
      this.labelISBN.TabIndex = 19;
      this.labelISBN.Text = "ISBN";
      // 
      // labelOddeleni
      // 
      this.labelOddeleni.AutoSize = true;
      this.labelOddeleni.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
      this.labelOddeleni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelOddeleni.Location = new System.Drawing.Point(972, 548);
      this.labelOddeleni.Name = "labelOddeleni";
      this.labelOddeleni.Size = new System.Drawing.Size(70, 16);
      this.labelOddeleni.TabIndex = 20;
      this.labelOddeleni.Text = "Oddělení";
      // 
      // labelNazev
      // 
      this.labelNazev.AutoSize = true;
      this.labelNazev.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
      this.labelNazev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelNazev.Location = new System.Drawing.Point(978, 41);
      this.labelNazev.Name = "labelNazev";
      this.labelNazev.Size = new System.Drawing.Size(51, 16);
      this.labelNazev.TabIndex = 21;
      this.labelNazev.Text = "Název";
      // 
      // buttonPridejKnihu
      // 
      this.buttonPridejKnihu.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonPridejKnihu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonPridejKnihu.Location = new System.Drawing.Point(770, 43);
      this.buttonPridejKnihu.Name = "buttonPridejKnihu";
      this.buttonPridejKnihu.Size = new System.Drawing.Size(199, 68);
      this.buttonPridejKnihu.TabIndex = 22;
      this.buttonPridejKnihu.Text = "Přidej knihu podle (Název - Zelené ovládací prvky vpravo) ";
      this.buttonPridejKnihu.UseVisualStyleBackColor = false;
      this.buttonPridejKnihu.Click += new System.EventHandler(this.buttonPridejKnihu_Click);
      // 
      // buttonOdstranKniku
      // 
      this.buttonOdstranKniku.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonOdstranKniku.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonOdstranKniku.Location = new System.Drawing.Point(770, 128);
      this.buttonOdstranKniku.Name = "buttonOdstranKniku";
      this.buttonOdstranKniku.Size = new System.Drawing.Size(199, 68);
      this.buttonOdstranKniku.TabIndex = 23;
      this.buttonOdstranKniku.Text = "Odstraň knihu podle (Název - Zelené ovládací prvky  vpravo";
      this.buttonOdstranKniku.UseVisualStyleBackColor = false;
      this.buttonOdstranKniku.Click += new System.EventHandler(this.buttonOdstranKniku_Click);
      // 
      // buttonUpravKnihu
      // 
      this.buttonUpravKnihu.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonUpravKnihu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonUpravKnihu.Location = new System.Drawing.Point(770, 202);
      this.buttonUpravKnihu.Name = "buttonUpravKnihu";
      this.buttonUpravKnihu.Size = new System.Drawing.Size(199, 80);
      this.buttonUpravKnihu.TabIndex = 24;
      this.buttonUpravKnihu.Text = " Uprav knihu podle (Název - (Zelené ovládací prvky vpravo)";
      this.buttonUpravKnihu.UseVisualStyleBackColor = false;
      this.buttonUpravKnihu.Click += new System.EventHandler(this.buttonUpravKnihu_Click);
      // 
      // checkBoxBeletrie
      // 
      this.checkBoxBeletrie.AutoSize = true;
      this.checkBoxBeletrie.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
      this.checkBoxBeletrie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.checkBoxBeletrie.Location = new System.Drawing.Point(974, 572);
      this.checkBoxBeletrie.Name = "checkBoxBeletrie";
      this.checkBoxBeletrie.Size = new System.Drawing.Size(80, 20);
      this.checkBoxBeletrie.TabIndex = 25;
      this.checkBoxBeletrie.Text = "Beletrie";
      this.checkBoxBeletrie.UseVisualStyleBackColor = false;
      this.checkBoxBeletrie.CheckedChanged += new System.EventHandler(this.checkBoxBeletrie_CheckedChanged);
      // 
      // checkBoxNaucna
      // 
      this.checkBoxNaucna.AutoSize = true;
      this.checkBoxNaucna.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
      this.checkBoxNaucna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.checkBoxNaucna.Location = new System.Drawing.Point(974, 595);
      this.checkBoxNaucna.Name = "checkBoxNaucna";
      this.checkBoxNaucna.Size = new System.Drawing.Size(79, 20);
      this.checkBoxNaucna.TabIndex = 26;
      this.checkBoxNaucna.Text = "Náučná";
      this.checkBoxNaucna.UseVisualStyleBackColor = false;
      this.checkBoxNaucna.CheckedChanged += new System.EventHandler(this.checkBoxNaucna_CheckedChanged);
      // 
      // checkBoxDetska
      // 
      this.checkBoxDetska.AutoSize = true;
      this.checkBoxDetska.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
      this.checkBoxDetska.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.checkBoxDetska.Location = new System.Drawing.Point(975, 618);
      this.checkBoxDetska.Name = "checkBoxDetska";
      this.checkBoxDetska.Size = new System.Drawing.Size(75, 20);
      this.checkBoxDetska.TabIndex = 27;
      this.checkBoxDetska.Text = "Dětská";
      this.checkBoxDetska.UseVisualStyleBackColor = false;
      this.checkBoxDetska.CheckedChanged += new System.EventHandler(this.checkBoxDetska_CheckedChanged);
      // 
      // buttonUkonciProgram
      // 
      this.buttonUkonciProgram.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonUkonciProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonUkonciProgram.Location = new System.Drawing.Point(770, 467);
      this.buttonUkonciProgram.Name = "buttonUkonciProgram";
      this.buttonUkonciProgram.Size = new System.Drawing.Size(199, 40);
      this.buttonUkonciProgram.TabIndex = 28;
      this.buttonUkonciProgram.Text = "Ukonči program";
      this.buttonUkonciProgram.UseVisualStyleBackColor = false;
      this.buttonUkonciProgram.Click += new System.EventHandler(this.buttonUkonciProgram_Click);
      // 
      // buttonZalohujKnihy
      // 
      this.buttonZalohujKnihy.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonZalohujKnihy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonZalohujKnihy.Location = new System.Drawing.Point(770, 348);
      this.buttonZalohujKnihy.Name = "buttonZalohujKnihy";
      this.buttonZalohujKnihy.Size = new System.Drawing.Size(199, 26);
      this.buttonZalohujKnihy.TabIndex = 29;
      this.buttonZalohujKnihy.Text = "Zalohuj Knihy (CSV)";
      this.buttonZalohujKnihy.UseVisualStyleBackColor = false;
      this.buttonZalohujKnihy.Click += new System.EventHandler(this.buttonZalohujKnihy_Click);
      // 
      // buttonObnovKnihy
      // 
      this.buttonObnovKnihy.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonObnovKnihy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonObnovKnihy.Location = new System.Drawing.Point(770, 380);
      this.buttonObnovKnihy.Name = "buttonObnovKnihy";
      this.buttonObnovKnihy.Size = new System.Drawing.Size(199, 28);
      this.buttonObnovKnihy.TabIndex = 30;
      this.buttonObnovKnihy.Text = "Obnov knihy  (CSV)";
      this.buttonObnovKnihy.UseVisualStyleBackColor = false;
      this.buttonObnovKnihy.Click += new System.EventHandler(this.buttonObnovKnihy_Click);
      // 
      // buttonObnovKnihovnu
      // 
      this.buttonObnovKnihovnu.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonObnovKnihovnu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonObnovKnihovnu.Location = new System.Drawing.Point(770, 555);
      this.buttonObnovKnihovnu.Name = "buttonObnovKnihovnu";
      this.buttonObnovKnihovnu.Size = new System.Drawing.Size(199, 28);
      this.buttonObnovKnihovnu.TabIndex = 32;
      this.buttonObnovKnihovnu.Text = "Obnov knihovnu";
      this.buttonObnovKnihovnu.UseVisualStyleBackColor = false;
      this.buttonObnovKnihovnu.Visible = false;
      this.buttonObnovKnihovnu.Click += new System.EventHandler(this.buttonObnovKnihovnu_Click);
      // 
      // buttonZalohujKnihovnu
      // 
      this.buttonZalohujKnihovnu.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonZalohujKnihovnu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonZalohujKnihovnu.Location = new System.Drawing.Point(770, 523);
      this.buttonZalohujKnihovnu.Name = "buttonZalohujKnihovnu";
      this.buttonZalohujKnihovnu.Size = new System.Drawing.Size(199, 26);
      this.buttonZalohujKnihovnu.TabIndex = 31;
      this.buttonZalohujKnihovnu.Text = "Zalohuj Knihovnu";
      this.buttonZalohujKnihovnu.UseVisualStyleBackColor = false;
      this.buttonZalohujKnihovnu.Visible = false;
      this.buttonZalohujKnihovnu.Click += new System.EventHandler(this.buttonZalohujKnihovnu_Click);
      // 
      // buttonObnovOddeleni
      // 
      this.buttonObnovOddeleni.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonObnovOddeleni.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonObnovOddeleni.Location = new System.Drawing.Point(770, 632);
      this.buttonObnovOddeleni.Name = "buttonObnovOddeleni";
      this.buttonObnovOddeleni.Size = new System.Drawing.Size(199, 28);
      this.buttonObnovOddeleni.TabIndex = 34;
      this.buttonObnovOddeleni.Text = "Obnov Oddělení";
      this.buttonObnovOddeleni.UseVisualStyleBackColor = false;
      this.buttonObnovOddeleni.Visible = false;
      this.buttonObnovOddeleni.Click += new System.EventHandler(this.buttonObnovOddeleni_Click);
      // 
      // buttonZalohujOddeleni
      // 
      this.buttonZalohujOddeleni.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonZalohujOddeleni.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonZalohujOddeleni.Location = new System.Drawing.Point(770, 600);
      this.buttonZalohujOddeleni.Name = "buttonZalohujOddeleni";
      this.buttonZalohujOddeleni.Size = new System.Drawing.Size(199, 26);
      this.buttonZalohujOddeleni.TabIndex = 33;
      this.buttonZalohujOddeleni.Text = "Zalohuj Oddělení";
      this.buttonZalohujOddeleni.UseVisualStyleBackColor = false;
      this.buttonZalohujOddeleni.Visible = false;
      this.buttonZalohujOddeleni.Click += new System.EventHandler(this.buttonZalohujOddeleni_Click);
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      // 
      // buttonAbout
      // 
      this.buttonAbout.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonAbout.Location = new System.Drawing.Point(770, 419);
      this.buttonAbout.Name = "buttonAbout";
      this.buttonAbout.Size = new System.Drawing.Size(199, 38);
      this.buttonAbout.TabIndex = 35;
      this.buttonAbout.Text = "O programu";
      this.buttonAbout.UseVisualStyleBackColor = false;
      this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
      // 
      // buttonVymazKnihy
      // 
      this.buttonVymazKnihy.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonVymazKnihy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonVymazKnihy.Location = new System.Drawing.Point(770, 283);
      this.buttonVymazKnihy.Name = "buttonVymazKnihy";
      this.buttonVymazKnihy.Size = new System.Drawing.Size(199, 59);
      this.buttonVymazKnihy.TabIndex = 36;
      this.buttonVymazKnihy.Text = "Vymaž knihy";
      this.buttonVymazKnihy.UseVisualStyleBackColor = false;
      this.buttonVymazKnihy.Click += new System.EventHandler(this.buttonVymazKnihy_Click);
      // 
      // buttonFiltrujKnihy
      // 
      this.buttonFiltrujKnihy.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      this.buttonFiltrujKnihy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.buttonFiltrujKnihy.Location = new System.Drawing.Point(565, 12);
      this.buttonFiltrujKnihy.Name = "buttonFiltrujKnihy";
      this.buttonFiltrujKnihy.Size = new System.Drawing.Size(199, 65);
      this.buttonFiltrujKnihy.TabIndex = 37;
      this.buttonFiltrujKnihy.Text = "Filtruj";
      this.buttonFiltrujKnihy.UseVisualStyleBackColor = false;
      this.buttonFiltrujKnihy.Click += new System.EventHandler(this.buttonFiltrujKnihy_Click);
      // 
      // Form1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.ClientSize = new System.Drawing.Size(1116, 687);
      this.Controls.Add(this.buttonFiltrujKnihy);
      this.Controls.Add(this.buttonVymazKnihy);
      this.Controls.Add(this.buttonAbout);
      this.Controls.Add(this.buttonObnovOddeleni);
      this.Controls.Add(this.buttonZalohujOddeleni);
      this.Controls.Add(this.buttonObnovKnihovnu);
      this.Controls.Add(this.buttonZalohujKnihovnu);
      this.Controls.Add(this.buttonObnovKnihy);
      this.Controls.Add(this.buttonZalohujKnihy);
      this.Controls.Add(this.buttonUkonciProgram);
      this.Controls.Add(this.checkBoxDetska);
      this.Controls.Add(this.checkBoxNaucna);
      this.Controls.Add(this.checkBoxBeletrie);
      this.Controls.Add(this.buttonUpravKnihu);
      this.Controls.Add(this.buttonOdstranKniku);
      this.Controls.Add(this.buttonPridejKnihu);
      this.Controls.Add(this.labelNazev);
      this.Controls.Add(this.labelOddeleni);
      this.Controls.Add(this.labelISBN);
      this.Controls.Add(this.labelRok);
      this.Controls.Add(this.labelZanr);
      this.Controls.Add(this.labelAutor);
      this.Controls.Add(this.labelFiltr);
      this.Controls.Add(this.textBoxISBN);
      this.Controls.Add(this.textBoxROK);
      this.Controls.Add(this.textBoxZanr);
      this.Controls.Add(this.textBoxAutor);
      this.Controls.Add(this.textBoxNazev);
      this.Controls.Add(this.checkedListBox1);
      this.Controls.Add(this.dataGridViewVyber);
      this.Controls.Add(this.dataGridViewKnihy);
      this.Controls.Add(this.dataGridViewOddeleni);
      this.Controls.Add(this.dataGridViewKnihovny);
      this.Controls.Add(this.buttonNactiKnihy);
      this.Controls.Add(this.buttonNactiOddeleni);
      this.Controls.Add(this.buttonNactiKnihovny);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "Form1";
      this.Text = "Knihovna Verze 1.2 1.11.2024 Autor Jan Novak https://home.school.example/~jnovak/, jnovak@mail.example";
      this.Load += new System.EventHandler(this.Form1_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKnihovny)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOddeleni)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKnihy)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVyber)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

        }
    }
}
