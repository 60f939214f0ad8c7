/*
 * Shows a dialog for one train-number change and, on save, turns its controls into a Change that
 * is stored in sharedclass.ListaZmian. The constructor hooks each group of controls to sharedclass
 * helpers: the section list, the old and new number lists, and the start and end of the time
 * window. The save handler reads those same groups back through the matching sharedclass helpers,
 * so each radio button must stay paired with the same picker in both places. Invalid input shows
 * one warning and keeps the dialog open. Cancel closes the dialog without changing ListaZmian.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace anp
{
    /// <summary>
    /// Dialog of a train-number change (zmiana): new, or modified when edytowany
    /// </summary>
    public class FormZmiana : Form
    {
        /// <summary>
        /// Set by the main window for "Modyfikuj": the change then replaces entry index of
        /// ListaZmian instead of being inserted.
        /// </summary>
        public bool edytowany = false;
        /// <summary>
        /// Stays at -1 unless the caller sets it, and is passed to WstawWpis together with
        /// edytowany.
        /// </summary>
        public int index = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormZmiana()
        {
            // Must run first, because the calls below receive the control fields and those fields
            // are null until InitializeComponent creates them.
            InitializeComponent();
            // Only the section list takes its choices from sharedclass.ListaOdcinkow; the two
            // number lists below use the text typed into their text boxes instead.
            sharedclass.PolaczListe(wybor_odcinek, sharedclass.ListaOdcinkow, dodaj_odcinek, view_odcinek, kasuj_odcinek);
            sharedclass.PolaczListe(textBox_starynr, dodaj_starynr, view_starynrpoc, kasuj_starynr);
            sharedclass.PolaczListe(textBox_nowynr, dodaj_nowynr, view_nowynrpoc, kasuj_nowynr);
            sharedclass.PolaczCzas(radioButton7, dateTimePicker2);
            sharedclass.PolaczCzas(radioButton9, dateTimePicker1);
        }

        /// <summary>
        /// Save button fn
        /// </summary>
        private void zapisz_Click(object sender, EventArgs e)
        {
            // Created before validation because TryParse writes the parsed minimum time straight
            // into zm.Op.
            Change zm = new Change();
            // The writer reads Numer1[0] and Numer2[0], so a change without numbers would make
            // every later save throw.
            string blad = null;
            // The checks run in order and only the first failure is reported; with no sections and
            // no numbers, the user sees only the section message.
            if (view_odcinek.Items.Count == 0)
                blad = "Dodaj co najmniej jeden odcinek.";
            else if (view_starynrpoc.Items.Count == 0 || view_nowynrpoc.Items.Count == 0)
                blad = "Podaj stary i nowy numer pociągu.";
            else if (!double.TryParse(textBox2.Text, out zm.Op))
                blad = "Minimalny czas znajdowania się pociągu musi być liczbą.";
            if (blad != null)
            {
                MessageBox.Show(blad, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning without Close leaves every field as the user entered it, so it can be
                // corrected.
                return;
            }

            // The times are read only after validation passes, so a rejected save changes nothing
            // in zm that is kept.
            zm.CzasP = sharedclass.Czas(radioButton7, dateTimePicker2);
            zm.CzasK = sharedclass.Czas(radioButton9, dateTimePicker1);
            zm.Odcinek = sharedclass.Teksty(view_odcinek);
            zm.Numer1 = sharedclass.Teksty(view_starynrpoc);
            zm.Numer2 = sharedclass.Teksty(view_nowynrpoc);
            // The dialog closes only after the entry is stored, and the window that opened it can
            // then refresh its list.
            sharedclass.WstawWpis(sharedclass.ListaZmian, zm, edytowany, index);
            this.Close();
        }

        /// <summary>
        /// Cancel button fn
        /// </summary>
        private void anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.wybor_odcinek = new System.Windows.Forms.ComboBox();
            this.dodaj_odcinek = new System.Windows.Forms.Button();
            this.view_odcinek = new System.Windows.Forms.ListView();
            this.kasuj_odcinek = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_starynr = new System.Windows.Forms.TextBox();
            this.dodaj_starynr = new System.Windows.Forms.Button();
            this.view_starynrpoc = new System.Windows.Forms.ListView();
            this.kasuj_starynr = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox_nowynr = new System.Windows.Forms.TextBox();
            this.dodaj_nowynr = new System.Windows.Forms.Button();
            this.view_nowynrpoc = new System.Windows.Forms.ListView();
            this.kasuj_nowynr = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.zapisz = new System.Windows.Forms.Button();
            this.anuluj = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.wybor_odcinek);
            this.groupBox1.Controls.Add(this.dodaj_odcinek);
            this.groupBox1.Controls.Add(this.view_odcinek);
            this.groupBox1.Controls.Add(this.kasuj_odcinek);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Odcinki";
            // 
            // wybor_odcinek
            // 
            this.wybor_odcinek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybor_odcinek.Location = new System.Drawing.Point(6, 19);
            this.wybor_odcinek.Name = "wybor_odcinek";
            this.wybor_odcinek.Size = new System.Drawing.Size(160, 21);
            this.wybor_odcinek.TabIndex = 0;
            // 
            // dodaj_odcinek
            // 
            this.dodaj_odcinek.Location = new System.Drawing.Point(172, 18);
            this.dodaj_odcinek.Name = "dodaj_odcinek";
            this.dodaj_odcinek.Size = new System.Drawing.Size(85, 23);
            this.dodaj_odcinek.TabIndex = 1;
            this.dodaj_odcinek.Text = "Dodaj";
            this.dodaj_odcinek.UseVisualStyleBackColor = true;
            // 
            // view_odcinek
            // 
            this.view_odcinek.Location = new System.Drawing.Point(6, 46);
            this.view_odcinek.MultiSelect = false;
            this.view_odcinek.Name = "view_odcinek";
            this.view_odcinek.Size = new System.Drawing.Size(160, 95);
            this.view_odcinek.TabIndex = 2;
            this.view_odcinek.UseCompatibleStateImageBehavior = false;
            this.view_odcinek.View = System.Windows.Forms.View.List;
            // 
            // kasuj_odcinek
            // 
            this.kasuj_odcinek.Location = new System.Drawing.Point(172, 46);
            this.kasuj_odcinek.Name = "kasuj_odcinek";
            this.kasuj_odcinek.Size = new System.Drawing.Size(85, 23);
            this.kasuj_odcinek.TabIndex = 3;
            this.kasuj_odcinek.Text = "Usuń";
            this.kasuj_odcinek.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_starynr);
            this.groupBox2.Controls.Add(this.dodaj_starynr);
            this.groupBox2.Controls.Add(this.view_starynrpoc);
            this.groupBox2.Controls.Add(this.kasuj_starynr);
            this.groupBox2.Location = new System.Drawing.Point(283, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(265, 150);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Stary numer pociągu";
            // 
            // textBox_starynr
            // 
            this.textBox_starynr.Location = new System.Drawing.Point(6, 19);
            this.textBox_starynr.Name = "textBox_starynr";
            this.textBox_starynr.Size = new System.Drawing.Size(160, 20);
            this.textBox_starynr.TabIndex = 0;
            // 
            // dodaj_starynr
            // 
            this.dodaj_starynr.Location = new System.Drawing.Point(172, 18);
            this.dodaj_starynr.Name = "dodaj_starynr";
            this.dodaj_starynr.Size = new System.Drawing.Size(85, 23);
            this.dodaj_starynr.TabIndex = 1;
            this.dodaj_starynr.Text = "Dodaj";
            this.dodaj_starynr.UseVisualStyleBackColor = true;
            // 
            // view_starynrpoc
            // 
            this.view_starynrpoc.Location = new System.Drawing.Point(6, 46);
            this.view_starynrpoc.MultiSelect = false;
            this.view_starynrpoc.Name = "view_starynrpoc";
            this.view_starynrpoc.Size = new System.Drawing.Size(160, 95);
            this.view_starynrpoc.TabIndex = 2;
            this.view_starynrpoc.UseCompatibleStateImageBehavior = false;
            this.view_starynrpoc.View = System.Windows.Forms.View.List;
            // 
            // kasuj_starynr
            // 
            this.kasuj_starynr.Location = new System.Drawing.Point(172, 46);
            this.kasuj_starynr.Name = "kasuj_starynr";
            this.kasuj_starynr.Size = new System.Drawing.Size(85, 23);
            this.kasuj_starynr.TabIndex = 3;
            this.kasuj_starynr.Text = "Usuń";
            this.kasuj_starynr.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox_nowynr);
            this.groupBox3.Controls.Add(this.dodaj_nowynr);
            this.groupBox3.Controls.Add(this.view_nowynrpoc);
            this.groupBox3.Controls.Add(this.kasuj_nowynr);
            this.groupBox3.Location = new System.Drawing.Point(283, 168);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(265, 150);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Nowy numer pociągu";
            // 
            // textBox_nowynr
            // 
            this.textBox_nowynr.Location = new System.Drawing.Point(6, 19);
            this.textBox_nowynr.Name = "textBox_nowynr";
            this.textBox_nowynr.Size = new System.Drawing.Size(160, 20);
            this.textBox_nowynr.TabIndex = 0;
            // 
            // dodaj_nowynr
            // 
            this.dodaj_nowynr.Location = new System.Drawing.Point(172, 18);
            this.dodaj_nowynr.Name = "dodaj_nowynr";
            this.dodaj_nowynr.Size = new System.Drawing.Size(85, 23);
            this.dodaj_nowynr.TabIndex = 1;
            this.dodaj_nowynr.Text = "Dodaj";
            this.dodaj_nowynr.UseVisualStyleBackColor = true;
            // 
            // view_nowynrpoc
            // 
            this.view_nowynrpoc.Location = new System.Drawing.Point(6, 46);
            this.view_nowynrpoc.MultiSelect = false;
            this.view_nowynrpoc.Name = "view_nowynrpoc";
            this.view_nowynrpoc.Size = new System.Drawing.Size(160, 95);
            this.view_nowynrpoc.TabIndex = 2;
            this.view_nowynrpoc.UseCompatibleStateImageBehavior = false;
            this.view_nowynrpoc.View = System.Windows.Forms.View.List;
            // 
            // kasuj_nowynr
            // 
            this.kasuj_nowynr.Location = new System.Drawing.Point(172, 46);
            this.kasuj_nowynr.Name = "kasuj_nowynr";
            this.kasuj_nowynr.Size = new System.Drawing.Size(85, 23);
            this.kasuj_nowynr.TabIndex = 3;
            this.kasuj_nowynr.Text = "Usuń";
            this.kasuj_nowynr.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButton7);
            this.groupBox4.Controls.Add(this.radioButton8);
            this.groupBox4.Controls.Add(this.dateTimePicker2);
            this.groupBox4.Location = new System.Drawing.Point(12, 168);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(265, 72);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Początek okienka czasowego";
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Checked = true;
            this.radioButton7.Location = new System.Drawing.Point(6, 19);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(44, 17);
            this.radioButton7.TabIndex = 0;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "brak";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(6, 44);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(80, 17);
            this.radioButton8.TabIndex = 1;
            this.radioButton8.Text = "od godziny:";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "HH:mm";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(100, 42);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowUpDown = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(70, 20);
            this.dateTimePicker2.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton9);
            this.groupBox5.Controls.Add(this.radioButton10);
            this.groupBox5.Controls.Add(this.dateTimePicker1);
            this.groupBox5.Location = new System.Drawing.Point(12, 246);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(265, 72);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Koniec okienka czasowego";
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Checked = true;
            this.radioButton9.Location = new System.Drawing.Point(6, 19);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(44, 17);
            this.radioButton9.TabIndex = 0;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "brak";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(6, 44);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(80, 17);
            this.radioButton10.TabIndex = 1;
            this.radioButton10.Text = "do godziny:";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "HH:mm";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(100, 42);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(70, 20);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 333);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Min. czas znajdowania się pociągu:";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(250, 330);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(60, 20);
            this.textBox2.TabIndex = 6;
            this.textBox2.Text = "0";
            // 
            // zapisz
            // 
            this.zapisz.Location = new System.Drawing.Point(392, 365);
            this.zapisz.Name = "zapisz";
            this.zapisz.Size = new System.Drawing.Size(75, 23);
            this.zapisz.TabIndex = 7;
            this.zapisz.Text = "Zapisz";
            this.zapisz.UseVisualStyleBackColor = true;
            this.zapisz.Click += new System.EventHandler(this.zapisz_Click);
            // 
            // anuluj
            // 
            this.anuluj.Location = new System.Drawing.Point(473, 365);
            this.anuluj.Name = "anuluj";
            this.anuluj.Size = new System.Drawing.Size(75, 23);
            this.anuluj.TabIndex = 8;
            this.anuluj.Text = "Anuluj";
            this.anuluj.UseVisualStyleBackColor = true;
            this.anuluj.Click += new System.EventHandler(this.anuluj_Click);
            // 
            // FormZmiana
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.anuluj;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.zapisz);
            this.Controls.Add(this.anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormZmiana";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmiana numeru pociągu";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox wybor_odcinek;
        private System.Windows.Forms.Button dodaj_odcinek;
        /// <summary>
        /// Public so that code outside the form can fill or read the entries.
        /// </summary>
        public System.Windows.Forms.ListView view_odcinek;
        private System.Windows.Forms.Button kasuj_odcinek;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox_starynr;
        private System.Windows.Forms.Button dodaj_starynr;
        public System.Windows.Forms.ListView view_starynrpoc;
        private System.Windows.Forms.Button kasuj_starynr;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox_nowynr;
        private System.Windows.Forms.Button dodaj_nowynr;
        public System.Windows.Forms.ListView view_nowynrpoc;
        private System.Windows.Forms.Button kasuj_nowynr;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.RadioButton radioButton7;
        public System.Windows.Forms.RadioButton radioButton8;
        public System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.RadioButton radioButton9;
        public System.Windows.Forms.RadioButton radioButton10;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button zapisz;
        private System.Windows.Forms.Button anuluj;

        #endregion

    }
}
