/*
 * Builds a Przebieg entry, in short or extended format, and stores it in
 * sharedclass.ListaPrzebiegow, either as a new entry or in place of an existing one. The format
 * combo shows one of two layouts placed at the same spot. The short layout names a stored
 * definition; the extended layout holds its own route on three tabs and reads it with
 * FormDefiniuj.CzytajTrase. Each layout has its own number and time controls, which
 * CzytajNumerICzas takes as parameters so that one method serves both. The constructor selects the
 * short format after all wiring, which also runs format_SelectedIndexChanged. Saving reads only
 * the visible layout and closes the dialog on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace anp
{
    /// <summary>
    /// Dialog of a route set for trains (przebieg), short or extended: new, or modified when
    /// edytowany
    /// </summary>
    public class FormPrzebieg : Form
    {
        /// <summary>
        /// Set by the main window for "Modyfikuj": the entry then replaces entry index of
        /// ListaPrzebiegow instead of being inserted.
        /// </summary>
        public bool edytowany = false;
        /// <summary>
        /// Position in ListaPrzebiegow of the entry being modified; -1 for a new entry. When
        /// edytowany is set, zapisz_Click reads the entry at this position, so the index must then
        /// be valid.
        /// </summary>
        public int index = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormPrzebieg()
        {
            InitializeComponent();
            // The definition names are copied once, when the dialog is built; a short entry stores
            // the chosen name rather than the definition itself.
            foreach (Definiuj def in sharedclass.ListaDefiniuj)
                combobox_listadef.Items.Add(def.Nazwa_Przebiegu);

            // skr_rad1 and radioButton1 are the general options. The designer starts them checked
            // with the detailed controls hidden, so visibility is right before any change.
            // Checking the partner radio unchecks these, which raises their CheckedChanged as
            // well.
            PolaczNumer(skr_rad1, new Control[] { label14, combox_ogolny },
                new Control[] { label13, textbox_szcz_dodajpoc, button_szcz_dodajpoc, view_szcz_dodajpoc, kasuj_szcz_dodajpoc });
            PolaczNumer(radioButton1, new Control[] { label3, comboBox1 },
                new Control[] { label4, textBox_nrpoc, button_nrpoc, listView_nrpoc, kasuj_nrpoc });
            // This PolaczListe overload takes a text box in place of a combo and source list, for
            // numbers typed by hand.
            sharedclass.PolaczListe(textbox_szcz_dodajpoc, button_szcz_dodajpoc, view_szcz_dodajpoc, kasuj_szcz_dodajpoc);
            sharedclass.PolaczListe(textBox_nrpoc, button_nrpoc, listView_nrpoc, kasuj_nrpoc);
            // Each call pairs a "brak" radio with the time picker of the same group, two pairs per
            // layout; CzytajNumerICzas later reads the same pairs through sharedclass.Czas.
            sharedclass.PolaczCzas(radioButton3, dateTimePicker_czasp);
            sharedclass.PolaczCzas(radioButton5, dateTimePicker_czask);
            sharedclass.PolaczCzas(radioButton7, dateTimePicker2);
            sharedclass.PolaczCzas(radioButton9, dateTimePicker1);

            // Same five groups and sources as in FormDefiniuj, placed on the extended layout's
            // route tab and passing tab.
            sharedclass.PolaczListe(wybor_odcinek, sharedclass.ListaOdcinkow, dodaj_odcinek, view_odcinek, kasuj_odcinek);
            sharedclass.PolaczListe(wybor_sygnpocz, sharedclass.ListaSygnalizatorow, dodaj_sygnpocz, view_sygnpocz, kasuj_sygnpocz);
            sharedclass.PolaczListe(wybor_sygnposr, sharedclass.ListaSygnalizatorow, dodaj_sygnposr, view_sygnposr, kasuj_sygnposr);
            sharedclass.PolaczListe(wybor_sygnkoniec, sharedclass.ListaSygnalizatorow, dodaj_sygnkoniec, view_sygnkoniec, kasuj_sygnkoniec);
            sharedclass.PolaczListe(wybor_mijanki, sharedclass.ListaOdcinkow, dodaj_mijanki, view_mijanki, kasuj_mijanki);

            // A new entry starts short.
            format.SelectedItem = "skrócony";
        }

        /// <summary>
        /// Wires a number radio pair: the general number's controls show while ogolny is checked,
        /// the detailed numbers' controls otherwise.
        /// </summary>
        private static void PolaczNumer(RadioButton ogolny, Control[] ogolne, Control[] szczegolowe)
        {
            // One handler covers both directions, because CheckedChanged fires on checking and on
            // unchecking; the lambda captures both arrays for the life of the form.
            ogolny.CheckedChanged += (sender, e) =>
            {
                foreach (Control kontrolka in ogolne)
                    kontrolka.Visible = ogolny.Checked;
                foreach (Control kontrolka in szczegolowe)
                    kontrolka.Visible = !ogolny.Checked;
            };
        }

        /// <summary>
        /// Format combo fn: shows the chosen layout and hides the other
        /// </summary>
        private void format_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows only the short group and 1 only the tab control; both have the same
            // place and size, so exactly one is seen. At -1 both would hide, but the constructor
            // selects 0 and a drop-down list cannot be cleared by the user.
            groupBox_skrocony.Visible = format.SelectedIndex == 0;
            tabControl1.Visible = format.SelectedIndex == 1;
        }

        /// <summary>
        /// Reads the fields that both layouts have, each from its own controls: the numbers, the
        /// two times and the minimum time. Returns the reason they are refused, or null.
        /// </summary>
        private static string CzytajNumerICzas(Przebieg prz, RadioButton ogolny, ComboBox numer_ogolny, ListView numery,
            RadioButton brak_czasp, DateTimePicker czasp, RadioButton brak_czask, DateTimePicker czask, TextBox op)
        {
            // Example: the general option with "pociąg z numerem parzystym" (index 1) gives
            // TypNumeru "ogolny" and a one-item Numer holding "P". Detailed numbers are taken in
            // list order.
            if (ogolny.Checked)
            {
                // The items stand in the order of the codes that the reader gives a general number.
                if (numer_ogolny.SelectedIndex < 0)
                    return "Wybierz numer pociągu.";
                prz.TypNumeru = "ogolny";
                prz.Numer = new List<string>() { new[] { "-", "P", "N" }[numer_ogolny.SelectedIndex] };
            }
            else
            {
                if (numery.Items.Count == 0)
                    return "Dodaj co najmniej jeden numer pociągu.";
                prz.TypNumeru = "szczegolowy";
                prz.Numer = sharedclass.Teksty(numery);
            }
            // TryParse follows the current culture, so which decimal separator is accepted depends
            // on system settings; empty or non-numeric text is refused. Both layouts' boxes start
            // at "0".
            if (!double.TryParse(op.Text, out prz.Op))
                return "Minimalny czas znajdowania się pociągu musi być liczbą.";
            // The times are read last, only after the number and the minimum time are accepted.
            prz.CzasP = sharedclass.Czas(brak_czasp, czasp);
            prz.CzasK = sharedclass.Czas(brak_czask, czask);
            return null;
        }

        /// <summary>
        /// Save button fn
        /// </summary>
        private void zapisz_Click(object sender, EventArgs e)
        {
            Przebieg prz = new Przebieg();
            string blad;
            // Only the visible layout is read; filled controls of the hidden layout are ignored.
            if (format.SelectedIndex == 0)
            {
                prz.TypWpisu = "krotki";
                blad = CzytajNumerICzas(prz, skr_rad1, combox_ogolny, view_szcz_dodajpoc,
                    radioButton3, dateTimePicker_czasp, radioButton5, dateTimePicker_czask, textBox_op);
                // The definition is checked only after the number and time checks pass, so one
                // reason shows at a time.
                if (blad == null && combobox_listadef.SelectedIndex < 0)
                    blad = "Wybierz definicję przebiegu.";
                // SelectedItem is null when nothing is picked, but blad is then already set and
                // prz is discarded.
                prz.Nazwa_Przebiegu = (string)combobox_listadef.SelectedItem;
            }
            else
            {
                prz.TypWpisu = "rozszerzony";
                // The ?? runs CzytajTrase only when the number and time checks return null, so
                // route problems come after those; prz is accepted there as
                // KlasaWspolnaDlaPrzebieguIdefiniuj.
                blad = CzytajNumerICzas(prz, radioButton1, comboBox1, listView_nrpoc,
                    radioButton7, dateTimePicker2, radioButton9, dateTimePicker1, textBox2)
                    ?? FormDefiniuj.CzytajTrase(prz, strona_przebiegu, rodzaj_przebiegu, view_odcinek, view_sygnpocz,
                    view_sygnposr, view_sygnkoniec, view_mijanki, textBox1, comboBox3);
            }
            if (blad != null)
            {
                MessageBox.Show(blad, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A modified entry keeps its enabled state; a new one is enabled.
            prz.Wlaczony = !edytowany || sharedclass.ListaPrzebiegow[index].Wlaczony;
            // Close follows only a successful write, so Anuluj or a refused save leaves
            // ListaPrzebiegow unchanged.
            sharedclass.WstawWpis(sharedclass.ListaPrzebiegow, prz, edytowany, index);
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

        /// <summary>
        /// Disposes the components container when one exists, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo item orders set here are the orders the save code maps to codes: combox_ogolny
        /// and comboBox1 to "-", "P", "N"; strona_przebiegu, rodzaj_przebiegu and comboBox3 through
        /// CzytajTrase. The detailed-number controls start hidden and tabControl1 starts invisible,
        /// matching the initial radio and format states.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_format = new System.Windows.Forms.Label();
            this.format = new System.Windows.Forms.ComboBox();
            this.groupBox_skrocony = new System.Windows.Forms.GroupBox();
            this.groupBox_numer_skr = new System.Windows.Forms.GroupBox();
            this.skr_rad1 = new System.Windows.Forms.RadioButton();
            this.skr_rad2 = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.combox_ogolny = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textbox_szcz_dodajpoc = new System.Windows.Forms.TextBox();
            this.button_szcz_dodajpoc = new System.Windows.Forms.Button();
            this.view_szcz_dodajpoc = new System.Windows.Forms.ListView();
            this.kasuj_szcz_dodajpoc = new System.Windows.Forms.Button();
            this.groupBox_czasp_skr = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.dateTimePicker_czasp = new System.Windows.Forms.DateTimePicker();
            this.groupBox_czask_skr = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.dateTimePicker_czask = new System.Windows.Forms.DateTimePicker();
            this.label_op_skr = new System.Windows.Forms.Label();
            this.textBox_op = new System.Windows.Forms.TextBox();
            this.label_def = new System.Windows.Forms.Label();
            this.combobox_listadef = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox_numer_roz = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_nrpoc = new System.Windows.Forms.TextBox();
            this.button_nrpoc = new System.Windows.Forms.Button();
            this.listView_nrpoc = new System.Windows.Forms.ListView();
            this.kasuj_nrpoc = new System.Windows.Forms.Button();
            this.groupBox_czasp_roz = new System.Windows.Forms.GroupBox();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.groupBox_czask_roz = new System.Windows.Forms.GroupBox();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label_op_roz = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label_strona = new System.Windows.Forms.Label();
            this.strona_przebiegu = new System.Windows.Forms.ComboBox();
            this.label_rodzaj = new System.Windows.Forms.Label();
            this.rodzaj_przebiegu = new System.Windows.Forms.ComboBox();
            this.groupBox_odcinek = new System.Windows.Forms.GroupBox();
            this.wybor_odcinek = new System.Windows.Forms.ComboBox();
            this.dodaj_odcinek = new System.Windows.Forms.Button();
            this.view_odcinek = new System.Windows.Forms.ListView();
            this.kasuj_odcinek = new System.Windows.Forms.Button();
            this.groupBox_sygnpocz = new System.Windows.Forms.GroupBox();
            this.wybor_sygnpocz = new System.Windows.Forms.ComboBox();
            this.dodaj_sygnpocz = new System.Windows.Forms.Button();
            this.view_sygnpocz = new System.Windows.Forms.ListView();
            this.kasuj_sygnpocz = new System.Windows.Forms.Button();
            this.groupBox_sygnposr = new System.Windows.Forms.GroupBox();
            this.wybor_sygnposr = new System.Windows.Forms.ComboBox();
            this.dodaj_sygnposr = new System.Windows.Forms.Button();
            this.view_sygnposr = new System.Windows.Forms.ListView();
            this.kasuj_sygnposr = new System.Windows.Forms.Button();
            this.groupBox_sygnkoniec = new System.Windows.Forms.GroupBox();
            this.wybor_sygnkoniec = new System.Windows.Forms.ComboBox();
            this.dodaj_sygnkoniec = new System.Windows.Forms.Button();
            this.view_sygnkoniec = new System.Windows.Forms.ListView();
            this.kasuj_sygnkoniec = new System.Windows.Forms.Button();
            this.groupBox_mijanki = new System.Windows.Forms.GroupBox();
            this.wybor_mijanki = new System.Windows.Forms.ComboBox();
            this.dodaj_mijanki = new System.Windows.Forms.Button();
            this.view_mijanki = new System.Windows.Forms.ListView();
            this.kasuj_mijanki = new System.Windows.Forms.Button();
            this.label_wartosc = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_parzystosc = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.zapisz = new System.Windows.Forms.Button();
            this.anuluj = new System.Windows.Forms.Button();
            this.groupBox_skrocony.SuspendLayout();
            this.groupBox_numer_skr.SuspendLayout();
            this.groupBox_czasp_skr.SuspendLayout();
            this.groupBox_czask_skr.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox_numer_roz.SuspendLayout();
            this.groupBox_czasp_roz.SuspendLayout();
            this.groupBox_czask_roz.SuspendLayout();
            this.groupBox_odcinek.SuspendLayout();
            this.groupBox_sygnpocz.SuspendLayout();
            this.groupBox_sygnposr.SuspendLayout();
            this.groupBox_sygnkoniec.SuspendLayout();
            this.groupBox_mijanki.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_format
            // 
            this.label_format.AutoSize = true;
            this.label_format.Location = new System.Drawing.Point(12, 15);
            this.label_format.Name = "label_format";
            this.label_format.Size = new System.Drawing.Size(72, 13);
            this.label_format.TabIndex = 0;
            this.label_format.Text = "Format wpisu:";
            // 
            // format
            // 
            this.format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format.FormattingEnabled = true;
            this.format.Items.AddRange(new object[] {
            "skrócony",
            "rozszerzony"});
            this.format.Location = new System.Drawing.Point(100, 12);
            this.format.Name = "format";
            this.format.Size = new System.Drawing.Size(150, 21);
            this.format.TabIndex = 1;
            this.format.SelectedIndexChanged += new System.EventHandler(this.format_SelectedIndexChanged);
            // 
            // groupBox_skrocony
            // 
            this.groupBox_skrocony.Controls.Add(this.groupBox_numer_skr);
            this.groupBox_skrocony.Controls.Add(this.groupBox_czasp_skr);
            this.groupBox_skrocony.Controls.Add(this.groupBox_czask_skr);
            this.groupBox_skrocony.Controls.Add(this.label_op_skr);
            this.groupBox_skrocony.Controls.Add(this.textBox_op);
            this.groupBox_skrocony.Controls.Add(this.label_def);
            this.groupBox_skrocony.Controls.Add(this.combobox_listadef);
            this.groupBox_skrocony.Location = new System.Drawing.Point(12, 39);
            this.groupBox_skrocony.Name = "groupBox_skrocony";
            this.groupBox_skrocony.Size = new System.Drawing.Size(556, 400);
            this.groupBox_skrocony.TabIndex = 2;
            this.groupBox_skrocony.TabStop = false;
            this.groupBox_skrocony.Text = "Wpis skrócony";
            // 
            // groupBox_numer_skr
            // 
            this.groupBox_numer_skr.Controls.Add(this.skr_rad1);
            this.groupBox_numer_skr.Controls.Add(this.skr_rad2);
            this.groupBox_numer_skr.Controls.Add(this.label14);
            this.groupBox_numer_skr.Controls.Add(this.combox_ogolny);
            this.groupBox_numer_skr.Controls.Add(this.label13);
            this.groupBox_numer_skr.Controls.Add(this.textbox_szcz_dodajpoc);
            this.groupBox_numer_skr.Controls.Add(this.button_szcz_dodajpoc);
            this.groupBox_numer_skr.Controls.Add(this.view_szcz_dodajpoc);
            this.groupBox_numer_skr.Controls.Add(this.kasuj_szcz_dodajpoc);
            this.groupBox_numer_skr.Location = new System.Drawing.Point(10, 19);
            this.groupBox_numer_skr.Name = "groupBox_numer_skr";
            this.groupBox_numer_skr.Size = new System.Drawing.Size(536, 150);
            this.groupBox_numer_skr.TabIndex = 0;
            this.groupBox_numer_skr.TabStop = false;
            this.groupBox_numer_skr.Text = "Numer pociągu";
            // 
            // skr_rad1
            // 
            this.skr_rad1.AutoSize = true;
            this.skr_rad1.Checked = true;
            this.skr_rad1.Location = new System.Drawing.Point(6, 19);
            this.skr_rad1.Name = "skr_rad1";
            this.skr_rad1.Size = new System.Drawing.Size(57, 17);
            this.skr_rad1.TabIndex = 0;
            this.skr_rad1.TabStop = true;
            this.skr_rad1.Text = "ogólny";
            this.skr_rad1.UseVisualStyleBackColor = true;
            // 
            // skr_rad2
            // 
            this.skr_rad2.AutoSize = true;
            this.skr_rad2.Location = new System.Drawing.Point(120, 19);
            this.skr_rad2.Name = "skr_rad2";
            this.skr_rad2.Size = new System.Drawing.Size(84, 17);
            this.skr_rad2.TabIndex = 1;
            this.skr_rad2.Text = "szczegółowy";
            this.skr_rad2.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Pociąg:";
            // 
            // combox_ogolny
            // 
            this.combox_ogolny.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_ogolny.FormattingEnabled = true;
            this.combox_ogolny.Items.AddRange(new object[] {
            "pociąg z dowolnym numerem",
            "pociąg z numerem parzystym",
            "pociąg z numerem nieparzystymi"});
            this.combox_ogolny.Location = new System.Drawing.Point(80, 46);
            this.combox_ogolny.Name = "combox_ogolny";
            this.combox_ogolny.Size = new System.Drawing.Size(250, 21);
            this.combox_ogolny.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Numer:";
            this.label13.Visible = false;
            // 
            // textbox_szcz_dodajpoc
            // 
            this.textbox_szcz_dodajpoc.Location = new System.Drawing.Point(80, 46);
            this.textbox_szcz_dodajpoc.Name = "textbox_szcz_dodajpoc";
            this.textbox_szcz_dodajpoc.Size = new System.Drawing.Size(120, 20);
            this.textbox_szcz_dodajpoc.TabIndex = 5;
            this.textbox_szcz_dodajpoc.Visible = false;
            // 
            // button_szcz_dodajpoc
            // 
            this.button_szcz_dodajpoc.Location = new System.Drawing.Point(206, 45);
            this.button_szcz_dodajpoc.Name = "button_szcz_dodajpoc";
            this.button_szcz_dodajpoc.Size = new System.Drawing.Size(85, 23);
            this.button_szcz_dodajpoc.TabIndex = 6;
            this.button_szcz_dodajpoc.Text = "Dodaj";
            this.button_szcz_dodajpoc.UseVisualStyleBackColor = true;
            this.button_szcz_dodajpoc.Visible = false;
            // 
            // view_szcz_dodajpoc
            // 
            this.view_szcz_dodajpoc.Location = new System.Drawing.Point(80, 73);
            this.view_szcz_dodajpoc.MultiSelect = false;
            this.view_szcz_dodajpoc.Name = "view_szcz_dodajpoc";
            this.view_szcz_dodajpoc.Size = new System.Drawing.Size(120, 70);
            this.view_szcz_dodajpoc.TabIndex = 7;
            this.view_szcz_dodajpoc.UseCompatibleStateImageBehavior = false;
            this.view_szcz_dodajpoc.View = System.Windows.Forms.View.List;
            this.view_szcz_dodajpoc.Visible = false;
            // 
            // kasuj_szcz_dodajpoc
            // 
            this.kasuj_szcz_dodajpoc.Location = new System.Drawing.Point(206, 73);
            this.kasuj_szcz_dodajpoc.Name = "kasuj_szcz_dodajpoc";
            this.kasuj_szcz_dodajpoc.Size = new System.Drawing.Size(85, 23);
            this.kasuj_szcz_dodajpoc.TabIndex = 8;
            this.kasuj_szcz_dodajpoc.Text = "Usuń";
            this.kasuj_szcz_dodajpoc.UseVisualStyleBackColor = true;
            this.kasuj_szcz_dodajpoc.Visible = false;
            // 
            // groupBox_czasp_skr
            // 
            this.groupBox_czasp_skr.Controls.Add(this.radioButton3);
            this.groupBox_czasp_skr.Controls.Add(this.radioButton4);
            this.groupBox_czasp_skr.Controls.Add(this.dateTimePicker_czasp);
            this.groupBox_czasp_skr.Location = new System.Drawing.Point(10, 175);
            this.groupBox_czasp_skr.Name = "groupBox_czasp_skr";
            this.groupBox_czasp_skr.Size = new System.Drawing.Size(262, 72);
            this.groupBox_czasp_skr.TabIndex = 1;
            this.groupBox_czasp_skr.TabStop = false;
            this.groupBox_czasp_skr.Text = "Początek okienka czasowego";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(6, 19);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(44, 17);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "brak";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(6, 44);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(80, 17);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.Text = "od godziny:";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_czasp
            // 
            this.dateTimePicker_czasp.CustomFormat = "HH:mm";
            this.dateTimePicker_czasp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_czasp.Location = new System.Drawing.Point(100, 42);
            this.dateTimePicker_czasp.Name = "dateTimePicker_czasp";
            this.dateTimePicker_czasp.ShowUpDown = true;
            this.dateTimePicker_czasp.Size = new System.Drawing.Size(70, 20);
            this.dateTimePicker_czasp.TabIndex = 2;
            // 
            // groupBox_czask_skr
            // 
            this.groupBox_czask_skr.Controls.Add(this.radioButton5);
            this.groupBox_czask_skr.Controls.Add(this.radioButton6);
            this.groupBox_czask_skr.Controls.Add(this.dateTimePicker_czask);
            this.groupBox_czask_skr.Location = new System.Drawing.Point(284, 175);
            this.groupBox_czask_skr.Name = "groupBox_czask_skr";
            this.groupBox_czask_skr.Size = new System.Drawing.Size(262, 72);
            this.groupBox_czask_skr.TabIndex = 2;
            this.groupBox_czask_skr.TabStop = false;
            this.groupBox_czask_skr.Text = "Koniec okienka czasowego";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(6, 19);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(44, 17);
            this.radioButton5.TabIndex = 0;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "brak";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(6, 44);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(80, 17);
            this.radioButton6.TabIndex = 1;
            this.radioButton6.Text = "do godziny:";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_czask
            // 
            this.dateTimePicker_czask.CustomFormat = "HH:mm";
            this.dateTimePicker_czask.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_czask.Location = new System.Drawing.Point(100, 42);
            this.dateTimePicker_czask.Name = "dateTimePicker_czask";
            this.dateTimePicker_czask.ShowUpDown = true;
            this.dateTimePicker_czask.Size = new System.Drawing.Size(70, 20);
            this.dateTimePicker_czask.TabIndex = 2;
            // 
            // label_op_skr
            // 
            this.label_op_skr.AutoSize = true;
            this.label_op_skr.Location = new System.Drawing.Point(10, 262);
            this.label_op_skr.Name = "label_op_skr";
            this.label_op_skr.Size = new System.Drawing.Size(178, 13);
            this.label_op_skr.TabIndex = 3;
            this.label_op_skr.Text = "Min. czas znajdowania się pociągu:";
            // 
            // textBox_op
            // 
            this.textBox_op.Location = new System.Drawing.Point(244, 259);
            this.textBox_op.Name = "textBox_op";
            this.textBox_op.Size = new System.Drawing.Size(60, 20);
            this.textBox_op.TabIndex = 4;
            this.textBox_op.Text = "0";
            // 
            // label_def
            // 
            this.label_def.AutoSize = true;
            this.label_def.Location = new System.Drawing.Point(10, 292);
            this.label_def.Name = "label_def";
            this.label_def.Size = new System.Drawing.Size(104, 13);
            this.label_def.TabIndex = 5;
            this.label_def.Text = "Definicja przebiegu:";
            // 
            // combobox_listadef
            // 
            this.combobox_listadef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox_listadef.FormattingEnabled = true;
            this.combobox_listadef.Location = new System.Drawing.Point(244, 289);
            this.combobox_listadef.Name = "combobox_listadef";
            this.combobox_listadef.Size = new System.Drawing.Size(250, 21);
            this.combobox_listadef.TabIndex = 6;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 39);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(556, 400);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox_numer_roz);
            this.tabPage1.Controls.Add(this.groupBox_czasp_roz);
            this.tabPage1.Controls.Add(this.groupBox_czask_roz);
            this.tabPage1.Controls.Add(this.label_op_roz);
            this.tabPage1.Controls.Add(this.textBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(548, 374);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Pociąg i czas";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label_strona);
            this.tabPage2.Controls.Add(this.strona_przebiegu);
            this.tabPage2.Controls.Add(this.label_rodzaj);
            this.tabPage2.Controls.Add(this.rodzaj_przebiegu);
            this.tabPage2.Controls.Add(this.groupBox_odcinek);
            this.tabPage2.Controls.Add(this.groupBox_sygnpocz);
            this.tabPage2.Controls.Add(this.groupBox_sygnposr);
            this.tabPage2.Controls.Add(this.groupBox_sygnkoniec);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(548, 374);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Trasa";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox_mijanki);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(548, 374);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Warunki mijanki";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox_numer_roz
            // 
            this.groupBox_numer_roz.Controls.Add(this.radioButton1);
            this.groupBox_numer_roz.Controls.Add(this.radioButton2);
            this.groupBox_numer_roz.Controls.Add(this.label3);
            this.groupBox_numer_roz.Controls.Add(this.comboBox1);
            this.groupBox_numer_roz.Controls.Add(this.label4);
            this.groupBox_numer_roz.Controls.Add(this.textBox_nrpoc);
            this.groupBox_numer_roz.Controls.Add(this.button_nrpoc);
            this.groupBox_numer_roz.Controls.Add(this.listView_nrpoc);
            this.groupBox_numer_roz.Controls.Add(this.kasuj_nrpoc);
            this.groupBox_numer_roz.Location = new System.Drawing.Point(6, 6);
            this.groupBox_numer_roz.Name = "groupBox_numer_roz";
            this.groupBox_numer_roz.Size = new System.Drawing.Size(536, 150);
            this.groupBox_numer_roz.TabIndex = 0;
            this.groupBox_numer_roz.TabStop = false;
            this.groupBox_numer_roz.Text = "Numer pociągu";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(57, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "ogólny";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(120, 19);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(84, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "szczegółowy";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Pociąg:";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "pociąg z dowolnym numerem",
            "pociąg z numerem parzystym",
            "pociąg z numerem nieparzystymi"});
            this.comboBox1.Location = new System.Drawing.Point(80, 46);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(250, 21);
            this.comboBox1.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Numer:";
            this.label4.Visible = false;
            // 
            // textBox_nrpoc
            // 
            this.textBox_nrpoc.Location = new System.Drawing.Point(80, 46);
            this.textBox_nrpoc.Name = "textBox_nrpoc";
            this.textBox_nrpoc.Size = new System.Drawing.Size(120, 20);
            this.textBox_nrpoc.TabIndex = 5;
            this.textBox_nrpoc.Visible = false;
            // 
            // button_nrpoc
            // 
            this.button_nrpoc.Location = new System.Drawing.Point(206, 45);
            this.button_nrpoc.Name = "button_nrpoc";
            this.button_nrpoc.Size = new System.Drawing.Size(85, 23);
            this.button_nrpoc.TabIndex = 6;
            this.button_nrpoc.Text = "Dodaj";
            this.button_nrpoc.UseVisualStyleBackColor = true;
            this.button_nrpoc.Visible = false;
            // 
            // listView_nrpoc
            // 
            this.listView_nrpoc.Location = new System.Drawing.Point(80, 73);
            this.listView_nrpoc.MultiSelect = false;
            this.listView_nrpoc.Name = "listView_nrpoc";
            this.listView_nrpoc.Size = new System.Drawing.Size(120, 70);
            this.listView_nrpoc.TabIndex = 7;
            this.listView_nrpoc.UseCompatibleStateImageBehavior = false;
            this.listView_nrpoc.View = System.Windows.Forms.View.List;
            this.listView_nrpoc.Visible = false;
            // 
            // kasuj_nrpoc
            // 
            this.kasuj_nrpoc.Location = new System.Drawing.Point(206, 73);
            this.kasuj_nrpoc.Name = "kasuj_nrpoc";
            this.kasuj_nrpoc.Size = new System.Drawing.Size(85, 23);
            this.kasuj_nrpoc.TabIndex = 8;
            this.kasuj_nrpoc.Text = "Usuń";
            this.kasuj_nrpoc.UseVisualStyleBackColor = true;
            this.kasuj_nrpoc.Visible = false;
            // 
            // groupBox_czasp_roz
            // 
            this.groupBox_czasp_roz.Controls.Add(this.radioButton7);
            this.groupBox_czasp_roz.Controls.Add(this.radioButton8);
            this.groupBox_czasp_roz.Controls.Add(this.dateTimePicker2);
            this.groupBox_czasp_roz.Location = new System.Drawing.Point(6, 162);
            this.groupBox_czasp_roz.Name = "groupBox_czasp_roz";
            this.groupBox_czasp_roz.Size = new System.Drawing.Size(262, 72);
            this.groupBox_czasp_roz.TabIndex = 1;
            this.groupBox_czasp_roz.TabStop = false;
            this.groupBox_czasp_roz.Text = "Początek okienka czasowego";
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
            // groupBox_czask_roz
            // 
            this.groupBox_czask_roz.Controls.Add(this.radioButton9);
            this.groupBox_czask_roz.Controls.Add(this.radioButton10);
            this.groupBox_czask_roz.Controls.Add(this.dateTimePicker1);
            this.groupBox_czask_roz.Location = new System.Drawing.Point(280, 162);
            this.groupBox_czask_roz.Name = "groupBox_czask_roz";
            this.groupBox_czask_roz.Size = new System.Drawing.Size(262, 72);
            this.groupBox_czask_roz.TabIndex = 2;
            this.groupBox_czask_roz.TabStop = false;
            this.groupBox_czask_roz.Text = "Koniec okienka czasowego";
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
            // label_op_roz
            // 
            this.label_op_roz.AutoSize = true;
            this.label_op_roz.Location = new System.Drawing.Point(6, 249);
            this.label_op_roz.Name = "label_op_roz";
            this.label_op_roz.Size = new System.Drawing.Size(178, 13);
            this.label_op_roz.TabIndex = 3;
            this.label_op_roz.Text = "Min. czas znajdowania się pociągu:";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(240, 246);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(60, 20);
            this.textBox2.TabIndex = 4;
            this.textBox2.Text = "0";
            // 
            // label_strona
            // 
            this.label_strona.AutoSize = true;
            this.label_strona.Location = new System.Drawing.Point(6, 9);
            this.label_strona.Name = "label_strona";
            this.label_strona.Size = new System.Drawing.Size(92, 13);
            this.label_strona.TabIndex = 0;
            this.label_strona.Text = "Strona przebiegu:";
            // 
            // strona_przebiegu
            // 
            this.strona_przebiegu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.strona_przebiegu.FormattingEnabled = true;
            this.strona_przebiegu.Items.AddRange(new object[] {
            "prawa",
            "lewa",
            "na odcinku ma znajdować się tylko zdefiniowany pociąg"});
            this.strona_przebiegu.Location = new System.Drawing.Point(120, 6);
            this.strona_przebiegu.Name = "strona_przebiegu";
            this.strona_przebiegu.Size = new System.Drawing.Size(416, 21);
            this.strona_przebiegu.TabIndex = 1;
            // 
            // label_rodzaj
            // 
            this.label_rodzaj.AutoSize = true;
            this.label_rodzaj.Location = new System.Drawing.Point(6, 36);
            this.label_rodzaj.Name = "label_rodzaj";
            this.label_rodzaj.Size = new System.Drawing.Size(93, 13);
            this.label_rodzaj.TabIndex = 2;
            this.label_rodzaj.Text = "Rodzaj przebiegu:";
            // 
            // rodzaj_przebiegu
            // 
            this.rodzaj_przebiegu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rodzaj_przebiegu.FormattingEnabled = true;
            this.rodzaj_przebiegu.Items.AddRange(new object[] {
            "pociągowy",
            "manewrowy",
            "manewrowy, o ile tor docelowy jest niezajęty"});
            this.rodzaj_przebiegu.Location = new System.Drawing.Point(120, 33);
            this.rodzaj_przebiegu.Name = "rodzaj_przebiegu";
            this.rodzaj_przebiegu.Size = new System.Drawing.Size(416, 21);
            this.rodzaj_przebiegu.TabIndex = 3;
            // 
            // groupBox_odcinek
            // 
            this.groupBox_odcinek.Controls.Add(this.wybor_odcinek);
            this.groupBox_odcinek.Controls.Add(this.dodaj_odcinek);
            this.groupBox_odcinek.Controls.Add(this.view_odcinek);
            this.groupBox_odcinek.Controls.Add(this.kasuj_odcinek);
            this.groupBox_odcinek.Location = new System.Drawing.Point(6, 60);
            this.groupBox_odcinek.Name = "groupBox_odcinek";
            this.groupBox_odcinek.Size = new System.Drawing.Size(265, 150);
            this.groupBox_odcinek.TabIndex = 4;
            this.groupBox_odcinek.TabStop = false;
            this.groupBox_odcinek.Text = "Tory/Odcinki";
            // 
            // wybor_odcinek
            // 
            this.wybor_odcinek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybor_odcinek.FormattingEnabled = true;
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
            // groupBox_sygnpocz
            // 
            this.groupBox_sygnpocz.Controls.Add(this.wybor_sygnpocz);
            this.groupBox_sygnpocz.Controls.Add(this.dodaj_sygnpocz);
            this.groupBox_sygnpocz.Controls.Add(this.view_sygnpocz);
            this.groupBox_sygnpocz.Controls.Add(this.kasuj_sygnpocz);
            this.groupBox_sygnpocz.Location = new System.Drawing.Point(277, 60);
            this.groupBox_sygnpocz.Name = "groupBox_sygnpocz";
            this.groupBox_sygnpocz.Size = new System.Drawing.Size(265, 150);
            this.groupBox_sygnpocz.TabIndex = 5;
            this.groupBox_sygnpocz.TabStop = false;
            this.groupBox_sygnpocz.Text = "Sygnalizatory początkowe";
            // 
            // wybor_sygnpocz
            // 
            this.wybor_sygnpocz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybor_sygnpocz.FormattingEnabled = true;
            this.wybor_sygnpocz.Location = new System.Drawing.Point(6, 19);
            this.wybor_sygnpocz.Name = "wybor_sygnpocz";
            this.wybor_sygnpocz.Size = new System.Drawing.Size(160, 21);
            this.wybor_sygnpocz.TabIndex = 0;
            // 
            // dodaj_sygnpocz
            // 
            this.dodaj_sygnpocz.Location = new System.Drawing.Point(172, 18);
            this.dodaj_sygnpocz.Name = "dodaj_sygnpocz";
            this.dodaj_sygnpocz.Size = new System.Drawing.Size(85, 23);
            this.dodaj_sygnpocz.TabIndex = 1;
            this.dodaj_sygnpocz.Text = "Dodaj";
            this.dodaj_sygnpocz.UseVisualStyleBackColor = true;
            // 
            // view_sygnpocz
            // 
            this.view_sygnpocz.Location = new System.Drawing.Point(6, 46);
            this.view_sygnpocz.MultiSelect = false;
            this.view_sygnpocz.Name = "view_sygnpocz";
            this.view_sygnpocz.Size = new System.Drawing.Size(160, 95);
            this.view_sygnpocz.TabIndex = 2;
            this.view_sygnpocz.UseCompatibleStateImageBehavior = false;
            this.view_sygnpocz.View = System.Windows.Forms.View.List;
            // 
            // kasuj_sygnpocz
            // 
            this.kasuj_sygnpocz.Location = new System.Drawing.Point(172, 46);
            this.kasuj_sygnpocz.Name = "kasuj_sygnpocz";
            this.kasuj_sygnpocz.Size = new System.Drawing.Size(85, 23);
            this.kasuj_sygnpocz.TabIndex = 3;
            this.kasuj_sygnpocz.Text = "Usuń";
            this.kasuj_sygnpocz.UseVisualStyleBackColor = true;
            // 
            // groupBox_sygnposr
            // 
            this.groupBox_sygnposr.Controls.Add(this.wybor_sygnposr);
            this.groupBox_sygnposr.Controls.Add(this.dodaj_sygnposr);
            this.groupBox_sygnposr.Controls.Add(this.view_sygnposr);
            this.groupBox_sygnposr.Controls.Add(this.kasuj_sygnposr);
            this.groupBox_sygnposr.Location = new System.Drawing.Point(6, 216);
            this.groupBox_sygnposr.Name = "groupBox_sygnposr";
            this.groupBox_sygnposr.Size = new System.Drawing.Size(265, 150);
            this.groupBox_sygnposr.TabIndex = 6;
            this.groupBox_sygnposr.TabStop = false;
            this.groupBox_sygnposr.Text = "Sygnalizatory pośrednie";
            // 
            // wybor_sygnposr
            // 
            this.wybor_sygnposr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybor_sygnposr.FormattingEnabled = true;
            this.wybor_sygnposr.Location = new System.Drawing.Point(6, 19);
            this.wybor_sygnposr.Name = "wybor_sygnposr";
            this.wybor_sygnposr.Size = new System.Drawing.Size(160, 21);
            this.wybor_sygnposr.TabIndex = 0;
            // 
            // dodaj_sygnposr
            // 
            this.dodaj_sygnposr.Location = new System.Drawing.Point(172, 18);
            this.dodaj_sygnposr.Name = "dodaj_sygnposr";
            this.dodaj_sygnposr.Size = new System.Drawing.Size(85, 23);
            this.dodaj_sygnposr.TabIndex = 1;
            this.dodaj_sygnposr.Text = "Dodaj";
            this.dodaj_sygnposr.UseVisualStyleBackColor = true;
            // 
            // view_sygnposr
            // 
            this.view_sygnposr.Location = new System.Drawing.Point(6, 46);
            this.view_sygnposr.MultiSelect = false;
            this.view_sygnposr.Name = "view_sygnposr";
            this.view_sygnposr.Size = new System.Drawing.Size(160, 95);
            this.view_sygnposr.TabIndex = 2;
            this.view_sygnposr.UseCompatibleStateImageBehavior = false;
            this.view_sygnposr.View = System.Windows.Forms.View.List;
            // 
            // kasuj_sygnposr
            // 
            this.kasuj_sygnposr.Location = new System.Drawing.Point(172, 46);
            this.kasuj_sygnposr.Name = "kasuj_sygnposr";
            this.kasuj_sygnposr.Size = new System.Drawing.Size(85, 23);
            this.kasuj_sygnposr.TabIndex = 3;
            this.kasuj_sygnposr.Text = "Usuń";
            this.kasuj_sygnposr.UseVisualStyleBackColor = true;
            // 
            // groupBox_sygnkoniec
            // 
            this.groupBox_sygnkoniec.Controls.Add(this.wybor_sygnkoniec);
            this.groupBox_sygnkoniec.Controls.Add(this.dodaj_sygnkoniec);
            this.groupBox_sygnkoniec.Controls.Add(this.view_sygnkoniec);
            this.groupBox_sygnkoniec.Controls.Add(this.kasuj_sygnkoniec);
            this.groupBox_sygnkoniec.Location = new System.Drawing.Point(277, 216);
            this.groupBox_sygnkoniec.Name = "groupBox_sygnkoniec";
            this.groupBox_sygnkoniec.Size = new System.Drawing.Size(265, 150);
            this.groupBox_sygnkoniec.TabIndex = 7;
            this.groupBox_sygnkoniec.TabStop = false;
            this.groupBox_sygnkoniec.Text = "Sygnalizatory końcowe";
            // 
            // wybor_sygnkoniec
            // 
            this.wybor_sygnkoniec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybor_sygnkoniec.FormattingEnabled = true;
            this.wybor_sygnkoniec.Location = new System.Drawing.Point(6, 19);
            this.wybor_sygnkoniec.Name = "wybor_sygnkoniec";
            this.wybor_sygnkoniec.Size = new System.Drawing.Size(160, 21);
            this.wybor_sygnkoniec.TabIndex = 0;
            // 
            // dodaj_sygnkoniec
            // 
            this.dodaj_sygnkoniec.Location = new System.Drawing.Point(172, 18);
            this.dodaj_sygnkoniec.Name = "dodaj_sygnkoniec";
            this.dodaj_sygnkoniec.Size = new System.Drawing.Size(85, 23);
            this.dodaj_sygnkoniec.TabIndex = 1;
            this.dodaj_sygnkoniec.Text = "Dodaj";
            this.dodaj_sygnkoniec.UseVisualStyleBackColor = true;
            // 
            // view_sygnkoniec
            // 
            this.view_sygnkoniec.Location = new System.Drawing.Point(6, 46);
            this.view_sygnkoniec.MultiSelect = false;
            this.view_sygnkoniec.Name = "view_sygnkoniec";
            this.view_sygnkoniec.Size = new System.Drawing.Size(160, 95);
            this.view_sygnkoniec.TabIndex = 2;
            this.view_sygnkoniec.UseCompatibleStateImageBehavior = false;
            this.view_sygnkoniec.View = System.Windows.Forms.View.List;
            // 
            // kasuj_sygnkoniec
            // 
            this.kasuj_sygnkoniec.Location = new System.Drawing.Point(172, 46);
            this.kasuj_sygnkoniec.Name = "kasuj_sygnkoniec";
            this.kasuj_sygnkoniec.Size = new System.Drawing.Size(85, 23);
            this.kasuj_sygnkoniec.TabIndex = 3;
            this.kasuj_sygnkoniec.Text = "Usuń";
            this.kasuj_sygnkoniec.UseVisualStyleBackColor = true;
            // 
            // groupBox_mijanki
            // 
            this.groupBox_mijanki.Controls.Add(this.wybor_mijanki);
            this.groupBox_mijanki.Controls.Add(this.dodaj_mijanki);
            this.groupBox_mijanki.Controls.Add(this.view_mijanki);
            this.groupBox_mijanki.Controls.Add(this.kasuj_mijanki);
            this.groupBox_mijanki.Controls.Add(this.label_wartosc);
            this.groupBox_mijanki.Controls.Add(this.textBox1);
            this.groupBox_mijanki.Controls.Add(this.label_parzystosc);
            this.groupBox_mijanki.Controls.Add(this.comboBox3);
            this.groupBox_mijanki.Location = new System.Drawing.Point(6, 6);
            this.groupBox_mijanki.Name = "groupBox_mijanki";
            this.groupBox_mijanki.Size = new System.Drawing.Size(536, 150);
            this.groupBox_mijanki.TabIndex = 0;
            this.groupBox_mijanki.TabStop = false;
            this.groupBox_mijanki.Text = "Warunki mijanki";
            // 
            // wybor_mijanki
            // 
            this.wybor_mijanki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybor_mijanki.FormattingEnabled = true;
            this.wybor_mijanki.Location = new System.Drawing.Point(6, 19);
            this.wybor_mijanki.Name = "wybor_mijanki";
            this.wybor_mijanki.Size = new System.Drawing.Size(160, 21);
            this.wybor_mijanki.TabIndex = 0;
            // 
            // dodaj_mijanki
            // 
            this.dodaj_mijanki.Location = new System.Drawing.Point(172, 18);
            this.dodaj_mijanki.Name = "dodaj_mijanki";
            this.dodaj_mijanki.Size = new System.Drawing.Size(85, 23);
            this.dodaj_mijanki.TabIndex = 1;
            this.dodaj_mijanki.Text = "Dodaj";
            this.dodaj_mijanki.UseVisualStyleBackColor = true;
            // 
            // view_mijanki
            // 
            this.view_mijanki.Location = new System.Drawing.Point(6, 46);
            this.view_mijanki.MultiSelect = false;
            this.view_mijanki.Name = "view_mijanki";
            this.view_mijanki.Size = new System.Drawing.Size(160, 95);
            this.view_mijanki.TabIndex = 2;
            this.view_mijanki.UseCompatibleStateImageBehavior = false;
            this.view_mijanki.View = System.Windows.Forms.View.List;
            // 
            // kasuj_mijanki
            // 
            this.kasuj_mijanki.Location = new System.Drawing.Point(172, 46);
            this.kasuj_mijanki.Name = "kasuj_mijanki";
            this.kasuj_mijanki.Size = new System.Drawing.Size(85, 23);
            this.kasuj_mijanki.TabIndex = 3;
            this.kasuj_mijanki.Text = "Usuń";
            this.kasuj_mijanki.UseVisualStyleBackColor = true;
            // 
            // label_wartosc
            // 
            this.label_wartosc.AutoSize = true;
            this.label_wartosc.Location = new System.Drawing.Point(280, 22);
            this.label_wartosc.Name = "label_wartosc";
            this.label_wartosc.Size = new System.Drawing.Size(46, 13);
            this.label_wartosc.TabIndex = 4;
            this.label_wartosc.Text = "Wartość:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(350, 19);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(120, 20);
            this.textBox1.TabIndex = 5;
            // 
            // label_parzystosc
            // 
            this.label_parzystosc.AutoSize = true;
            this.label_parzystosc.Location = new System.Drawing.Point(280, 49);
            this.label_parzystosc.Name = "label_parzystosc";
            this.label_parzystosc.Size = new System.Drawing.Size(61, 13);
            this.label_parzystosc.TabIndex = 6;
            this.label_parzystosc.Text = "Parzystość:";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "parzysty",
            "nieparzysty"});
            this.comboBox3.Location = new System.Drawing.Point(350, 46);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(120, 21);
            this.comboBox3.TabIndex = 7;
            // 
            // zapisz
            // 
            this.zapisz.Location = new System.Drawing.Point(412, 450);
            this.zapisz.Name = "zapisz";
            this.zapisz.Size = new System.Drawing.Size(75, 23);
            this.zapisz.TabIndex = 4;
            this.zapisz.Text = "Zapisz";
            this.zapisz.UseVisualStyleBackColor = true;
            this.zapisz.Click += new System.EventHandler(this.zapisz_Click);
            // 
            // anuluj
            // 
            this.anuluj.Location = new System.Drawing.Point(493, 450);
            this.anuluj.Name = "anuluj";
            this.anuluj.Size = new System.Drawing.Size(75, 23);
            this.anuluj.TabIndex = 5;
            this.anuluj.Text = "Anuluj";
            this.anuluj.UseVisualStyleBackColor = true;
            this.anuluj.Click += new System.EventHandler(this.anuluj_Click);
            // 
            // FormPrzebieg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.anuluj;
            this.ClientSize = new System.Drawing.Size(580, 485);
            this.Controls.Add(this.label_format);
            this.Controls.Add(this.format);
            this.Controls.Add(this.groupBox_skrocony);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.zapisz);
            this.Controls.Add(this.anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrzebieg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przebieg";
            this.groupBox_skrocony.ResumeLayout(false);
            this.groupBox_skrocony.PerformLayout();
            this.groupBox_numer_skr.ResumeLayout(false);
            this.groupBox_numer_skr.PerformLayout();
            this.groupBox_czasp_skr.ResumeLayout(false);
            this.groupBox_czasp_skr.PerformLayout();
            this.groupBox_czask_skr.ResumeLayout(false);
            this.groupBox_czask_skr.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox_numer_roz.ResumeLayout(false);
            this.groupBox_numer_roz.PerformLayout();
            this.groupBox_czasp_roz.ResumeLayout(false);
            this.groupBox_czasp_roz.PerformLayout();
            this.groupBox_czask_roz.ResumeLayout(false);
            this.groupBox_czask_roz.PerformLayout();
            this.groupBox_odcinek.ResumeLayout(false);
            this.groupBox_sygnpocz.ResumeLayout(false);
            this.groupBox_sygnposr.ResumeLayout(false);
            this.groupBox_sygnkoniec.ResumeLayout(false);
            this.groupBox_mijanki.ResumeLayout(false);
            this.groupBox_mijanki.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_format;
        /// <summary>
        /// Public, unlike the group boxes and tab pages, so code outside the form can read or fill
        /// these controls.
        /// </summary>
        public System.Windows.Forms.ComboBox format;
        public System.Windows.Forms.GroupBox groupBox_skrocony;
        private System.Windows.Forms.GroupBox groupBox_numer_skr;
        public System.Windows.Forms.RadioButton skr_rad1;
        /// <summary>
        /// skr_rad2 and radioButton2, like the "od/do godziny" radios, are not passed to any method
        /// here; they matter only by unchecking the partner radio in the same group box.
        /// </summary>
        public System.Windows.Forms.RadioButton skr_rad2;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.ComboBox combox_ogolny;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox textbox_szcz_dodajpoc;
        public System.Windows.Forms.Button button_szcz_dodajpoc;
        public System.Windows.Forms.ListView view_szcz_dodajpoc;
        public System.Windows.Forms.Button kasuj_szcz_dodajpoc;
        private System.Windows.Forms.GroupBox groupBox_czasp_skr;
        public System.Windows.Forms.RadioButton radioButton3;
        public System.Windows.Forms.RadioButton radioButton4;
        public System.Windows.Forms.DateTimePicker dateTimePicker_czasp;
        private System.Windows.Forms.GroupBox groupBox_czask_skr;
        public System.Windows.Forms.RadioButton radioButton5;
        public System.Windows.Forms.RadioButton radioButton6;
        public System.Windows.Forms.DateTimePicker dateTimePicker_czask;
        private System.Windows.Forms.Label label_op_skr;
        public System.Windows.Forms.TextBox textBox_op;
        private System.Windows.Forms.Label label_def;
        public System.Windows.Forms.ComboBox combobox_listadef;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox_numer_roz;
        public System.Windows.Forms.RadioButton radioButton1;
        public System.Windows.Forms.RadioButton radioButton2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox comboBox1;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBox_nrpoc;
        public System.Windows.Forms.Button button_nrpoc;
        public System.Windows.Forms.ListView listView_nrpoc;
        public System.Windows.Forms.Button kasuj_nrpoc;
        private System.Windows.Forms.GroupBox groupBox_czasp_roz;
        public System.Windows.Forms.RadioButton radioButton7;
        public System.Windows.Forms.RadioButton radioButton8;
        public System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.GroupBox groupBox_czask_roz;
        public System.Windows.Forms.RadioButton radioButton9;
        public System.Windows.Forms.RadioButton radioButton10;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label_op_roz;
        public System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label_strona;
        public System.Windows.Forms.ComboBox strona_przebiegu;
        private System.Windows.Forms.Label label_rodzaj;
        public System.Windows.Forms.ComboBox rodzaj_przebiegu;
        private System.Windows.Forms.GroupBox groupBox_odcinek;
        private System.Windows.Forms.ComboBox wybor_odcinek;
        private System.Windows.Forms.Button dodaj_odcinek;
        public System.Windows.Forms.ListView view_odcinek;
        private System.Windows.Forms.Button kasuj_odcinek;
        private System.Windows.Forms.GroupBox groupBox_sygnpocz;
        private System.Windows.Forms.ComboBox wybor_sygnpocz;
        private System.Windows.Forms.Button dodaj_sygnpocz;
        public System.Windows.Forms.ListView view_sygnpocz;
        private System.Windows.Forms.Button kasuj_sygnpocz;
        private System.Windows.Forms.GroupBox groupBox_sygnposr;
        private System.Windows.Forms.ComboBox wybor_sygnposr;
        private System.Windows.Forms.Button dodaj_sygnposr;
        public System.Windows.Forms.ListView view_sygnposr;
        private System.Windows.Forms.Button kasuj_sygnposr;
        private System.Windows.Forms.GroupBox groupBox_sygnkoniec;
        private System.Windows.Forms.ComboBox wybor_sygnkoniec;
        private System.Windows.Forms.Button dodaj_sygnkoniec;
        public System.Windows.Forms.ListView view_sygnkoniec;
        private System.Windows.Forms.Button kasuj_sygnkoniec;
        private System.Windows.Forms.GroupBox groupBox_mijanki;
        private System.Windows.Forms.ComboBox wybor_mijanki;
        private System.Windows.Forms.Button dodaj_mijanki;
        public System.Windows.Forms.ListView view_mijanki;
        private System.Windows.Forms.Button kasuj_mijanki;
        private System.Windows.Forms.Label label_wartosc;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label_parzystosc;
        /// <summary>
        /// The item order parzysty, nieparzysty maps to "P" and "N" in CzytajTrase.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Button zapisz;
        private System.Windows.Forms.Button anuluj;

        #endregion

    }
}
