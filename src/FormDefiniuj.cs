/*
 * Collects a route definition in a fixed dialog and stores it in sharedclass.ListaDefiniuj, either
 * as a new entry or in place of an existing one. The constructor connects five pick-and-list
 * groups to the shared lists of sections and signals. Saving first checks the name against the
 * definitions already stored, then passes the route fields to CzytajTrase, which FormPrzebieg also
 * calls for its extended layout. A refusal shows its reason and leaves the dialog open with its
 * input; only a save that passes every check calls WstawWpis and closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace anp
{
    /// <summary>
    /// Dialog of a route definition (definiuj): new, or modified when edytowany
    /// </summary>
    public class FormDefiniuj : Form
    {
        /// <summary>
        /// Set by the main window for "Modyfikuj": the definition then replaces entry index of
        /// ListaDefiniuj instead of being inserted.
        /// </summary>
        public bool edytowany = false;
        /// <summary>
        /// Position in ListaDefiniuj of the definition being modified; it stays -1 for a new one,
        /// and the name check in zapisz_Click compares against it only when edytowany is set.
        /// </summary>
        public int index = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormDefiniuj()
        {
            // InitializeComponent creates the controls, so it has to run before the calls below
            // hand them to PolaczListe. Each call passes a selection combo, the shared list it
            // draws from, and the add button, list view and delete button of one group.
            InitializeComponent();
            sharedclass.PolaczListe(wybor_odcinek, sharedclass.ListaOdcinkow, dodaj_odcinek, view_odcinek, kasuj_odcinek);
            sharedclass.PolaczListe(wybor_sygnpocz, sharedclass.ListaSygnalizatorow, dodaj_sygnpocz, view_sygnpocz, kasuj_sygnpocz);
            sharedclass.PolaczListe(wybor_sygnposr, sharedclass.ListaSygnalizatorow, dodaj_sygnposr, view_sygnposr, kasuj_sygnposr);
            sharedclass.PolaczListe(wybor_sygnkoniec, sharedclass.ListaSygnalizatorow, dodaj_sygnkoniec, view_sygnkoniec, kasuj_sygnkoniec);
            sharedclass.PolaczListe(wybor_mijanki, sharedclass.ListaOdcinkow, dodaj_mijanki, view_mijanki, kasuj_mijanki);
        }

        /// <summary>
        /// Reads the route fields, which this dialog and FormPrzebieg's extended layout share, into
        /// trasa: side and kind as their file codes (the combos' items stand in the codes' order),
        /// the lists' texts in order, and the passing conditions when view_mijanki has items:
        /// those items, then the value, then the parity, as def_edit reads them back. Returns the
        /// reason the fields are refused, or null.
        /// </summary>
        internal static string CzytajTrase(KlasaWspolnaDlaPrzebieguIdefiniuj trasa, ComboBox strona, ComboBox rodzaj,
            ListView odcinek, ListView sygnpocz, ListView sygnposr, ListView sygnkoniec,
            ListView mijanki, TextBox wartosc, ComboBox parzystosc)
        {
            // The checks stop at the first failure, so one reason is shown at a time, and trasa is
            // not touched until all of them pass.
            if (strona.SelectedIndex < 0)
                return "Wybierz stronę przebiegu.";
            if (rodzaj.SelectedIndex < 0)
                return "Wybierz rodzaj przebiegu.";
            // The via list may stay empty: the writer puts '-' in its place.
            if (odcinek.Items.Count == 0 || sygnpocz.Items.Count == 0 || sygnkoniec.Items.Count == 0)
                return "Dodaj co najmniej jeden tor/odcinek, sygnalizator początkowy i sygnalizator końcowy.";
            // The value is trimmed before the test, so a value of only spaces is refused. When
            // there are no passing items, the value and the parity are not checked or stored.
            if (mijanki.Items.Count > 0 && (wartosc.Text.Trim().Length == 0 || parzystosc.SelectedIndex < 0))
                return "Warunki mijanki wymagają wartości i parzystości.";

            // SelectedIndex picks the code at the same position, so each combo's three items must
            // stay in step with these arrays: "lewa" (index 1) stores "L", and the third kind
            // (index 2) stores "ManW". An item added in the designer without a matching code would
            // throw here on save.
            trasa.Strona = new[] { "P", "L", "-" }[strona.SelectedIndex];
            trasa.Rodzaj = new[] { "Poc", "Man", "ManW" }[rodzaj.SelectedIndex];
            trasa.Odcinek = sharedclass.Teksty(odcinek);
            trasa.Od = sharedclass.Teksty(sygnpocz);
            trasa.Przez = sharedclass.Teksty(sygnposr);
            trasa.Do = sharedclass.Teksty(sygnkoniec);
            if (mijanki.Items.Count > 0)
            {
                // Example: items O1 and O2, value " 3 " and "nieparzysty" give O1, O2, 3, N.
                // Without passing items, WarunkiM is not assigned at all.
                trasa.WarunkiM = sharedclass.Teksty(mijanki);
                trasa.WarunkiM.Add(wartosc.Text.Trim());
                trasa.WarunkiM.Add(new[] { "P", "N" }[parzystosc.SelectedIndex]);
            }
            return null;
        }

        /// <summary>
        /// Save button fn
        /// </summary>
        private void zapisz_Click(object sender, EventArgs e)
        {
            Definiuj def = new Definiuj();
            def.Nazwa_Przebiegu = RouteNameTextBox.Text.Trim();
            // Short przebiegi find their definition by name, so a name stays unique whatever its
            // case; a modified definition may keep its own.
            string blad;
            // The name was trimmed above, so a blank name is refused before the duplicate lookup.
            // When modifying, an existing name passes only if PodajIndeksWliscieDefinicji finds it
            // at this dialog's own index. Editing entry 2 and keeping its name passes, while
            // typing the name of entry 4 is refused.
            if (def.Nazwa_Przebiegu.Length == 0)
                blad = "Podaj nazwę przebiegu.";
            else if (sharedclass.Lista_Definicji_JestJuzTakiPrzebieg(def.Nazwa_Przebiegu)
                && !(edytowany && sharedclass.PodajIndeksWliscieDefinicji(def.Nazwa_Przebiegu) == index))
                blad = "Definicja o nazwie " + def.Nazwa_Przebiegu + " już istnieje.";
            else
                blad = CzytajTrase(def, strona_przebiegu, RouteTypeComboBox, view_odcinek, view_sygnpocz, view_sygnposr,
                    view_sygnkoniec, view_mijanki, textBox1, comboBox3);
            // blad holds the first reason from the name checks or from CzytajTrase; null means def
            // is complete.
            if (blad != null)
            {
                MessageBox.Show(blad, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Close runs only after the list has been changed, so Anuluj or a refused save never
            // alters ListaDefiniuj.
            sharedclass.WstawWpis(sharedclass.ListaDefiniuj, def, edytowany, index);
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
        /// The item orders of strona_przebiegu, RouteTypeComboBox and comboBox3 set here are the
        /// orders CzytajTrase maps to codes, so reordering items changes what is saved.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_nazwa = new System.Windows.Forms.Label();
            this.RouteNameTextBox = new System.Windows.Forms.TextBox();
            this.label_strona = new System.Windows.Forms.Label();
            this.strona_przebiegu = new System.Windows.Forms.ComboBox();
            this.label_rodzaj = new System.Windows.Forms.Label();
            this.RouteTypeComboBox = new System.Windows.Forms.ComboBox();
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
            this.groupBox_odcinek.SuspendLayout();
            this.groupBox_sygnpocz.SuspendLayout();
            this.groupBox_sygnposr.SuspendLayout();
            this.groupBox_sygnkoniec.SuspendLayout();
            this.groupBox_mijanki.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_nazwa
            // 
            this.label_nazwa.AutoSize = true;
            this.label_nazwa.Location = new System.Drawing.Point(12, 15);
            this.label_nazwa.Name = "label_nazwa";
            this.label_nazwa.Size = new System.Drawing.Size(88, 13);
            this.label_nazwa.TabIndex = 0;
            this.label_nazwa.Text = "Nazwa przebiegu:";
            // 
            // RouteNameTextBox
            // 
            this.RouteNameTextBox.Location = new System.Drawing.Point(126, 12);
            this.RouteNameTextBox.Name = "RouteNameTextBox";
            this.RouteNameTextBox.Size = new System.Drawing.Size(200, 20);
            this.RouteNameTextBox.TabIndex = 1;
            // 
            // label_strona
            // 
            this.label_strona.AutoSize = true;
            this.label_strona.Location = new System.Drawing.Point(12, 42);
            this.label_strona.Name = "label_strona";
            this.label_strona.Size = new System.Drawing.Size(92, 13);
            this.label_strona.TabIndex = 2;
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
            this.strona_przebiegu.Location = new System.Drawing.Point(126, 39);
            this.strona_przebiegu.Name = "strona_przebiegu";
            this.strona_przebiegu.Size = new System.Drawing.Size(416, 21);
            this.strona_przebiegu.TabIndex = 3;
            // 
            // label_rodzaj
            // 
            this.label_rodzaj.AutoSize = true;
            this.label_rodzaj.Location = new System.Drawing.Point(12, 69);
            this.label_rodzaj.Name = "label_rodzaj";
            this.label_rodzaj.Size = new System.Drawing.Size(93, 13);
            this.label_rodzaj.TabIndex = 4;
            this.label_rodzaj.Text = "Rodzaj przebiegu:";
            // 
            // RouteTypeComboBox
            // 
            this.RouteTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RouteTypeComboBox.FormattingEnabled = true;
            this.RouteTypeComboBox.Items.AddRange(new object[] {
            "pociągowy",
            "manewrowy",
            "manewrowy, o ile tor docelowy jest niezajęty"});
            this.RouteTypeComboBox.Location = new System.Drawing.Point(126, 66);
            this.RouteTypeComboBox.Name = "RouteTypeComboBox";
            this.RouteTypeComboBox.Size = new System.Drawing.Size(416, 21);
            this.RouteTypeComboBox.TabIndex = 5;
            // 
            // groupBox_odcinek
            // 
            this.groupBox_odcinek.Controls.Add(this.wybor_odcinek);
            this.groupBox_odcinek.Controls.Add(this.dodaj_odcinek);
            this.groupBox_odcinek.Controls.Add(this.view_odcinek);
            this.groupBox_odcinek.Controls.Add(this.kasuj_odcinek);
            this.groupBox_odcinek.Location = new System.Drawing.Point(12, 93);
            this.groupBox_odcinek.Name = "groupBox_odcinek";
            this.groupBox_odcinek.Size = new System.Drawing.Size(265, 150);
            this.groupBox_odcinek.TabIndex = 6;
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
            this.groupBox_sygnpocz.Location = new System.Drawing.Point(283, 93);
            this.groupBox_sygnpocz.Name = "groupBox_sygnpocz";
            this.groupBox_sygnpocz.Size = new System.Drawing.Size(265, 150);
            this.groupBox_sygnpocz.TabIndex = 7;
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
            this.groupBox_sygnposr.Location = new System.Drawing.Point(12, 249);
            this.groupBox_sygnposr.Name = "groupBox_sygnposr";
            this.groupBox_sygnposr.Size = new System.Drawing.Size(265, 150);
            this.groupBox_sygnposr.TabIndex = 8;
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
            this.groupBox_sygnkoniec.Location = new System.Drawing.Point(283, 249);
            this.groupBox_sygnkoniec.Name = "groupBox_sygnkoniec";
            this.groupBox_sygnkoniec.Size = new System.Drawing.Size(265, 150);
            this.groupBox_sygnkoniec.TabIndex = 9;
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
            this.groupBox_mijanki.Location = new System.Drawing.Point(12, 405);
            this.groupBox_mijanki.Name = "groupBox_mijanki";
            this.groupBox_mijanki.Size = new System.Drawing.Size(536, 150);
            this.groupBox_mijanki.TabIndex = 10;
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
            this.zapisz.Location = new System.Drawing.Point(392, 565);
            this.zapisz.Name = "zapisz";
            this.zapisz.Size = new System.Drawing.Size(75, 23);
            this.zapisz.TabIndex = 11;
            this.zapisz.Text = "Zapisz";
            this.zapisz.UseVisualStyleBackColor = true;
            this.zapisz.Click += new System.EventHandler(this.zapisz_Click);
            // 
            // anuluj
            // 
            this.anuluj.Location = new System.Drawing.Point(473, 565);
            this.anuluj.Name = "anuluj";
            this.anuluj.Size = new System.Drawing.Size(75, 23);
            this.anuluj.TabIndex = 12;
            this.anuluj.Text = "Anuluj";
            this.anuluj.UseVisualStyleBackColor = true;
            this.anuluj.Click += new System.EventHandler(this.anuluj_Click);
            // 
            // FormDefiniuj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.anuluj;
            this.ClientSize = new System.Drawing.Size(560, 600);
            this.Controls.Add(this.label_nazwa);
            this.Controls.Add(this.RouteNameTextBox);
            this.Controls.Add(this.label_strona);
            this.Controls.Add(this.strona_przebiegu);
            this.Controls.Add(this.label_rodzaj);
            this.Controls.Add(this.RouteTypeComboBox);
            this.Controls.Add(this.groupBox_odcinek);
            this.Controls.Add(this.groupBox_sygnpocz);
            this.Controls.Add(this.groupBox_sygnposr);
            this.Controls.Add(this.groupBox_sygnkoniec);
            this.Controls.Add(this.groupBox_mijanki);
            this.Controls.Add(this.zapisz);
            this.Controls.Add(this.anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDefiniuj";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Definicja przebiegu";
            this.groupBox_odcinek.ResumeLayout(false);
            this.groupBox_sygnpocz.ResumeLayout(false);
            this.groupBox_sygnposr.ResumeLayout(false);
            this.groupBox_sygnkoniec.ResumeLayout(false);
            this.groupBox_mijanki.ResumeLayout(false);
            this.groupBox_mijanki.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_nazwa;
        /// <summary>
        /// Public, unlike the labels and buttons, so code outside the form can read or fill these
        /// controls.
        /// </summary>
        public System.Windows.Forms.TextBox RouteNameTextBox;
        private System.Windows.Forms.Label label_strona;
        public System.Windows.Forms.ComboBox strona_przebiegu;
        private System.Windows.Forms.Label label_rodzaj;
        public System.Windows.Forms.ComboBox RouteTypeComboBox;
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
        public System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Button zapisz;
        private System.Windows.Forms.Button anuluj;

        #endregion

    }
}
