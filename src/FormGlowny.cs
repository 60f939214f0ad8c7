/*
 * Loads a line-based ANP text file into three shared lists in sharedclass (ListaDefiniuj,
 * ListaPrzebiegow, ListaZmian), shows each list in its own ListView and writes the lists back in
 * the same textual form. CzytajZPliku parses each line by keyword and token count into Definiuj,
 * Przebieg and Change objects, ZapiszPlik serialises them back in that order, and
 * OdswiezListyWtabelach rebuilds all three tables so that row i always mirrors list element i.
 * Most edit actions (dialogs, delete, copy, toggle, move up/down) follow the same order: change
 * the shared list, rebuild the tables, then rewrite the file at FileNameANP. A separate SCS file
 * fills sharedclass.ListaOdcinkow and ListaSygnalizatorow, and the three list tabs are enabled
 * only once both an ANP and an SCS path are set. Insert position for a new item is handed to the
 * dialogs through sharedclass.PrzebiegTrybWstawiania and PrzebiegTrybWstawianiaIndex, set just
 * before each dialog opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace anp
{
    /// <summary>
    /// Main window
    /// </summary>
    public class FormGlowny : Form
    {
        /// <summary>
        /// Path of the ANP file in use; stays empty until a file is read or a save path is chosen,
        /// and while empty ZapiszPlik builds the lines but writes nothing, so edits live only in
        /// memory.
        /// </summary>
        private string FileNameANP = "";
        /// <summary>
        /// Path of the SCS file read by button4_Click; together with FileNameANP it decides when
        /// the list tabs become enabled.
        /// </summary>
        private string FileNameSCS = "";
        /// <summary>
        /// Form size before the current resize, captured at load and at every ResizeBegin;
        /// FormGlowny_ResizeEnd divides by these to scale controls, so they must be nonzero before
        /// any resize ends.
        /// </summary>
        private int old_form_width, old_form_height;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormGlowny()
        {
            // Creates all controls and attaches the event handlers before anything else touches
            // them.
            InitializeComponent();
            // Switches the UI thread to en-GB so that double.Parse when reading and Op.ToString
            // when showing and saving both use '.' as the decimal separator; for example "2.5" in
            // the file parses to 2.5 and is written back as "2.5" whatever the machine's own
            // regional settings are.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
        }

        /// <summary>
        /// Main fn to refresh table content 
        /// </summary>
        private void OdswiezListyWtabelach()
        {
            // Tables are cleared and refilled in list order, so row index equals list index; every
            // handler that uses SelectedItems[0].Index as an index into a sharedclass list depends
            // on this.
            lista_definicji.Items.Clear();
            // num is the 1-based ordinal shown in the LP column, independent of any stored field.
            int num = 1;
            foreach (Definiuj def in sharedclass.ListaDefiniuj)
            {
                lista_definicji.Items.Add(num.ToString());
                // Index of the row just added (Count - 1), used to append its sub-items in column
                // order.
                int nr_listview = lista_definicji.Items.Count - 1;
                lista_definicji.Items[nr_listview].SubItems.Add(def.Nazwa_Przebiegu);
                // Multi-valued fields are shown comma-joined, the same form the file uses; for
                // example Odcinek ["12","14"] appears as "12,14".
                lista_definicji.Items[nr_listview].SubItems.Add(string.Join(",", def.Odcinek.ToArray()));
                lista_definicji.Items[nr_listview].SubItems.Add(def.Strona);
                lista_definicji.Items[nr_listview].SubItems.Add(string.Join(",", def.Od.ToArray()));
                lista_definicji.Items[nr_listview].SubItems.Add(string.Join(",", def.Przez.ToArray()));
                lista_definicji.Items[nr_listview].SubItems.Add(string.Join(",", def.Do.ToArray()));
                lista_definicji.Items[nr_listview].SubItems.Add(def.Rodzaj);
                lista_definicji.Items[nr_listview].SubItems.Add(string.Join(",", def.WarunkiM.ToArray()));
                num++;
            }

            // Entries table: each row gets LP, format, number, window start and end, Op, tracks,
            // start, via and end signals, type, side, conditions and definition name, in the order
            // the columns were added to lista_przebiegow.
            lista_przebiegow.Items.Clear();
            num = 1;
            foreach (Przebieg prz in sharedclass.ListaPrzebiegow)
            {
                lista_przebiegow.Items.Add(num.ToString());
                int nr_listview = lista_przebiegow.Items.Count - 1;
                // Comment entries (jestKomentarz) get only the LP cell and the word "KOMENTARZ";
                // all other entries get the full set of columns.
                if (!prz.jestKomentarz)
                {
                    // The LP cell colour shows the enabled state: light green when Wlaczony is
                    // true, red when it is false.
                    if (prz.Wlaczony)
                        lista_przebiegow.Items[nr_listview].SubItems[0].BackColor = Color.LightGreen;
                    else
                        lista_przebiegow.Items[nr_listview].SubItems[0].BackColor = Color.Red;
                    // "krotki" shows as "Skrócony" and "rozszerzony" as "Rozszerzony"; any other
                    // TypWpisu adds no cell here, so the remaining cells each move one column to
                    // the left.
                    switch (prz.TypWpisu)
                    {
                        case "krotki":
                            lista_przebiegow.Items[nr_listview].SubItems.Add("Skrócony");
                            break;
                        case "rozszerzony":
                            lista_przebiegow.Items[nr_listview].SubItems.Add("Rozszerzony");
                            break;
                    }
                    // A general number ("ogolny") shows only its first element, such as "P"; a
                    // specific number list ("szczegolowy") shows every number comma-joined, such
                    // as "1234,1236". Any other TypNumeru adds no number cell.
                    if (prz.TypNumeru.Equals("ogolny"))
                    {
                        lista_przebiegow.Items[nr_listview].SubItems.Add(prz.Numer[0]);
                    }
                    else if (prz.TypNumeru.Equals("szczegolowy"))
                    {
                        lista_przebiegow.Items[nr_listview].SubItems.Add(string.Join(",", prz.Numer.ToArray()));
                    }
                    lista_przebiegow.Items[nr_listview].SubItems.Add(prz.CzasP);
                    lista_przebiegow.Items[nr_listview].SubItems.Add(prz.CzasK);
                    // Op is a double; 0, which is also what "-" in the file parses to, is shown as
                    // "0".
                    lista_przebiegow.Items[nr_listview].SubItems.Add(prz.Op.ToString());
                    lista_przebiegow.Items[nr_listview].SubItems.Add(string.Join(",", prz.Odcinek.ToArray()));
                    lista_przebiegow.Items[nr_listview].SubItems.Add(string.Join(",", prz.Od.ToArray()));
                    lista_przebiegow.Items[nr_listview].SubItems.Add(string.Join(",", prz.Przez.ToArray()));
                    lista_przebiegow.Items[nr_listview].SubItems.Add(string.Join(",", prz.Do.ToArray()));
                    lista_przebiegow.Items[nr_listview].SubItems.Add(prz.Rodzaj);
                    lista_przebiegow.Items[nr_listview].SubItems.Add(prz.Strona);
                    lista_przebiegow.Items[nr_listview].SubItems.Add(string.Join(",", prz.WarunkiM.ToArray()));
                    lista_przebiegow.Items[nr_listview].SubItems.Add(prz.Nazwa_Przebiegu);
                    


                }
                else
                {
                    // Comment rows are coloured Moccasin so they stand apart from the green and
                    // red enabled/disabled rows.
                    lista_przebiegow.Items[nr_listview].SubItems[0].BackColor = Color.Moccasin;
                    lista_przebiegow.Items[nr_listview].SubItems.Add("KOMENTARZ");
                }
                num++;
            }


            //DZIENNIK ZMIAN
            lista_zmian.Items.Clear();
            // Change-log table: LP, sections, window start and end, Op, old numbers and new
            // numbers, each list comma-joined.
            num = 1;
            foreach (Change zm in sharedclass.ListaZmian)
            {
                lista_zmian.Items.Add(num.ToString());
                int nr_listview = lista_zmian.Items.Count - 1;
                lista_zmian.Items[nr_listview].SubItems.Add(string.Join(",", zm.Odcinek.ToArray()));
                lista_zmian.Items[nr_listview].SubItems.Add(zm.CzasP);
                lista_zmian.Items[nr_listview].SubItems.Add(zm.CzasK);
                lista_zmian.Items[nr_listview].SubItems.Add(zm.Op.ToString());
                lista_zmian.Items[nr_listview].SubItems.Add(string.Join(",", zm.Numer1.ToArray()));
                lista_zmian.Items[nr_listview].SubItems.Add(string.Join(",", zm.Numer2.ToArray()));

                num++;
            }
        }

        /// <summary>
        /// New definition button
        /// </summary>
        private void def_nowa_Click(object sender, EventArgs e)
        {
            // Clears any "up"/"down" insert mode left by an earlier insert-above/below action, so
            // this dialog does not reuse a stale position; the button text places the new item at
            // the end.
            sharedclass.PrzebiegTrybWstawiania = "";
            FormDefiniuj okno = new FormDefiniuj();
            // ShowDialog blocks until the dialog closes; the refresh and save that follow make
            // whatever the dialog did to the shared lists visible and persisted.
            okno.ShowDialog();
            this.OdswiezListyWtabelach();
            this.ZapiszPlik(this.FileNameANP);
        }

        /// <summary>
        /// Function to save ANP file
        /// </summary>
        private void ZapiszPlik(string filename)
        {
            //ZAPIS PLIKU ANP
            List<string> ListaDoZapisu = new List<string>();

            // Output order is all definitions, then all entries (including disabled ones), then
            // all changes, one line per item, the same three groups CzytajZPliku reads back.
            foreach (Definiuj def in sharedclass.ListaDefiniuj)
            {
                // Definition line: keyword, name, then one quoted block of space-separated fields;
                // for example name X, Odcinek [1,2], Strona P, Od [S1], empty Przez, Do [S2],
                // reserves a and b, Rodzaj Poc gives: definiuj X "1,2 P S1 - S2 a b Poc".
                string wpis = "definiuj " + def.Nazwa_Przebiegu + " \"";
                wpis += string.Join(",", def.Odcinek.ToArray()) + " ";
                wpis += def.Strona + " ";
                wpis += string.Join(",", def.Od.ToArray()) + " ";

                // An empty via list is written as "-" so the quoted block keeps a fixed field
                // count; the reader splits that back into a one-element list holding "-", not an
                // empty list.
                if (def.Przez.Count == 0)
                    wpis += "-";
                else
                    wpis += string.Join(",", def.Przez.ToArray());
                wpis += " ";

                wpis += string.Join(",", def.Do.ToArray()) + " ";
                wpis += (def.Rezerwa1 + " ");
                wpis += (def.Rezerwa2 + " ");
                wpis += def.Rodzaj;

                // Conditions are appended only when present, giving 8 or 9 quoted fields; split on
                // spaces and quotes the line then has 12 or 13 tokens, the two counts CzytajZPliku
                // accepts for definitions.
                if (def.WarunkiM.Count > 0)
                    wpis += " " + string.Join(",", def.WarunkiM.ToArray());

                wpis += "\"";

                ListaDoZapisu.Add(wpis);
            }

            foreach (Przebieg prz in sharedclass.ListaPrzebiegow)
            {
                var wpis = "";

                // Disabled entries are written behind the "//ANPSTOP_przebieg" marker; the reader
                // skips lines containing "//" except this marker, so a disabled entry reloads as
                // disabled instead of being dropped.
                if (!prz.Wlaczony)
                    wpis += "//ANPSTOP_przebieg ";
                else
                    wpis += "przebieg ";

                // Numbers are comma-joined; a general number is a single "-", "P" or "N".
                wpis += string.Join(",", prz.Numer.ToArray()) + " ";

                wpis += prz.CzasP + " ";
                wpis += prz.CzasK + " ";
                // An Op of 0 is written as "-", and the reader maps "-" back to 0, so both forms
                // load the same.
                wpis += (prz.Op == 0) ? "-" : prz.Op.ToString();

                wpis += " ";

                // Short form ends with the definition name, giving 6 space tokens, e.g. "przebieg
                // 1234 10:00 10:30 - X"; extended form spells out tracks, side, signals, reserves
                // and type, giving 13 tokens, or 14 with conditions, the counts the reader checks.
                if (prz.TypWpisu.Equals("krotki"))
                {
                    wpis += prz.Nazwa_Przebiegu;
                }
                else if (prz.TypWpisu.Equals("rozszerzony"))
                {
                    wpis += string.Join(",", prz.Odcinek.ToArray()) + " ";
                    wpis += prz.Strona + " ";
                    wpis += string.Join(",", prz.Od.ToArray()) + " ";

                    // Same "-" placeholder for an empty via list as in definitions, keeping
                    // extended entries at a fixed token count.
                    if (prz.Przez.Count == 0)
                        wpis += "-";
                    else
                        wpis += string.Join(",", prz.Przez.ToArray());
                    wpis += " ";

                    wpis += string.Join(",", prz.Do.ToArray()) + " ";
                    wpis += (prz.Rezerwa1 + " ");
                    wpis += (prz.Rezerwa2 + " ");
                    wpis += prz.Rodzaj;

                    if (prz.WarunkiM.Count > 0)
                        wpis += " " + string.Join(",", prz.WarunkiM.ToArray());
                }
                ListaDoZapisu.Add(wpis);
            }

            // Change line: keyword, comma-joined sections, window start and end, Op ("-" for 0),
            // then the old and the new train number.
            foreach (Change zm in sharedclass.ListaZmian)
            {
                var wpis = "zmiana ";

                wpis += string.Join(",", zm.Odcinek.ToArray()) + " ";
                wpis += zm.CzasP + " ";
                wpis += zm.CzasK + " ";
                wpis += (zm.Op == 0) ? "-" : zm.Op.ToString();

                wpis += " ";
                //Numer 1
                if (zm.Numer1.Count > 1)
                { //pociąg z o wielu numerach
                    // Several numbers are written space-joined inside quotes, e.g. ["100","102"]
                    // becomes "100 102" in quotes; the reader finds quoted numbers by the
                    // positions of the quote characters.
                    wpis += "\"" + string.Join(" ", zm.Numer1.ToArray()) + "\"";
                }
                else
                { //pociąg z jednym numerem
                    // A single number is written bare; this branch needs Numer1 to hold at least
                    // one element.
                    wpis += zm.Numer1[0];
                }
                wpis += " ";
                //Numer 2
                if (zm.Numer2.Count > 1)
                { //pociąg z o wielu numerach
                    // Same quoting rule for the new number: quoted and space-joined when there is
                    // more than one.
                    wpis += "\"" + string.Join(" ", zm.Numer2.ToArray()) + "\"";
                }
                else
                { //pociąg z jednym numerem
                    wpis += zm.Numer2[0];
                }

                ListaDoZapisu.Add(wpis);
            }

            //zapisz plik
            if (!string.IsNullOrEmpty(filename))
                File.WriteAllLines(filename, ListaDoZapisu);


        }

        /// <summary>
        /// Selected definition erase function
        /// </summary>
        private void def_kasuj_wpis()
        {
            // Works only with a selection; the selected row index is used directly as the
            // ListaDefiniuj index.
            if (lista_definicji.SelectedItems.Count > 0)
            {
                // The name is read before removal so that entries referring to this definition can
                // still be matched afterwards.
                string nazwa_przebiegu = sharedclass.ListaDefiniuj[lista_definicji.SelectedItems[0].Index].Nazwa_Przebiegu;
                sharedclass.ListaDefiniuj.RemoveAt(lista_definicji.SelectedItems[0].Index);
                lista_definicji.Items.RemoveAt(lista_definicji.SelectedItems[0].Index);

                //kod wyłączajacy
                for (int i = 0; i < sharedclass.ListaPrzebiegow.Count; i++)
                {
                    Przebieg prz = sharedclass.ListaPrzebiegow[i];
                    if (nazwa_przebiegu.Equals(prz.Nazwa_Przebiegu))
                    {
                        prz.Wlaczony = false;
                        logs_box.AppendText("!!! Przebieg nr " + (i + 1) + " został WYŁĄCZONY ze względu na skasowanie definicji do której się odwoływał\n");
                    }
                }

                // Full rebuild so LP numbers and colours reflect the removal and the disabled
                // entries, then save.
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Definition element edit fn
        /// </summary>
        private void def_edit()
        {
            if (lista_definicji.SelectedItems.Count > 0)
            {

                // The dialog receives edytowany = true and the list index, and its fields are
                // filled from the definition before it is shown.
                int zaznaczonanr = lista_definicji.SelectedItems[0].Index;
                Definiuj def = sharedclass.ListaDefiniuj[zaznaczonanr];
                FormDefiniuj fd = new FormDefiniuj();
                fd.edytowany = true;
                fd.index = zaznaczonanr;

                fd.RouteNameTextBox.Text = def.Nazwa_Przebiegu;
                // File side codes map to combo texts: "P" to "prawa", "L" to "lewa", "-" to the
                // long text; any other code leaves the combo without a selection.
                switch (def.Strona)
                {
                    case "P": fd.strona_przebiegu.SelectedItem = "prawa"; break;
                    case "L": fd.strona_przebiegu.SelectedItem = "lewa"; break;
                    case "-": fd.strona_przebiegu.SelectedItem = "na odcinku ma znajdować się tylko zdefiniowany pociąg"; break;
                }

                // Type codes Poc, Man and ManW each select their matching combo text; other codes
                // leave nothing selected.
                switch (def.Rodzaj)
                {
                    case "Poc": fd.RouteTypeComboBox.SelectedItem = "pociągowy"; break;
                    case "Man": fd.RouteTypeComboBox.SelectedItem = "manewrowy"; break;
                    case "ManW": fd.RouteTypeComboBox.SelectedItem = "manewrowy, o ile tor docelowy jest niezajęty"; break;
                }

                // Each list field fills its own list view with one row per element.
                foreach (string o in def.Odcinek)
                    fd.view_odcinek.Items.Add(o);
                foreach (string o in def.Od)
                    fd.view_sygnpocz.Items.Add(o);
                foreach (string o in def.Przez)
                    fd.view_sygnposr.Items.Add(o);
                foreach (string o in def.Do)
                    fd.view_sygnkoniec.Items.Add(o);
                // Conditions layout: all elements except the last two go to view_mijanki, the
                // second-to-last goes to textBox1, the last is a parity code "P" or "N"; for
                // example ["A","B","5","N"] lists A and B, puts "5" in the box and selects
                // "nieparzysty". A non-empty list needs at least two elements here.
                if (def.WarunkiM.Count > 0)
                {
                    for (int i = 0; i < def.WarunkiM.Count - 2; i++)
                    {
                        fd.view_mijanki.Items.Add(def.WarunkiM[i]);
                    }
                    fd.textBox1.Text = def.WarunkiM[def.WarunkiM.Count - 2];

                    switch (def.WarunkiM[def.WarunkiM.Count - 1])
                    {
                        case "P": fd.comboBox3.SelectedItem = "parzysty"; break;
                        case "N": fd.comboBox3.SelectedItem = "nieparzysty"; break;

                    }

                }
                // After the modal dialog closes the tables are rebuilt and the file rewritten.
                fd.ShowDialog();
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// New Przebieg fn
        /// </summary>
        private void nowy_przebieg_Click(object sender, EventArgs e)
        {
            // Same reset of the insert mode as for definitions, so a new entry does not pick up a
            // leftover above/below position.
            sharedclass.PrzebiegTrybWstawiania = "";
            FormPrzebieg okno = new FormPrzebieg();
            okno.ShowDialog();
            this.OdswiezListyWtabelach();
            this.ZapiszPlik(this.FileNameANP);
        }

        /// <summary>
        /// Turn on/off selected przebieg des
        /// </summary>
        private void przebieg_wlacz_wylacz()
        {
            if (lista_przebiegow.SelectedItems.Count > 0)
            {
                // Flips Wlaczony on the selected entry; the refresh recolours its LP cell and the
                // save writes it with or without the ANPSTOP marker.
                sharedclass.ListaPrzebiegow[lista_przebiegow.SelectedItems[0].Index].Wlaczony = !sharedclass.ListaPrzebiegow[lista_przebiegow.SelectedItems[0].Index].Wlaczony;
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Erase selected przebieg fn
        /// </summary>
        private void przebieg_kasuj_wpis() 
        {
            if (lista_przebiegow.SelectedItems.Count > 0)
            {
                // Removes the entry at the selected index from the shared list, then the row; the
                // full refresh afterwards renumbers LP.
                sharedclass.ListaPrzebiegow.RemoveAt(lista_przebiegow.SelectedItems[0].Index);
                lista_przebiegow.Items.RemoveAt(lista_przebiegow.SelectedItems[0].Index);
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }

        }

        /// <summary>
        /// EDIT SELECTED PRZEBIEG FUNCTION
        /// </summary>
        private void przebieg_modyfikuj_wpis () 
        {
            if (lista_przebiegow.SelectedItems.Count > 0)
            {

                // The same dialog type serves both new and edited entries; edytowany and index are
                // set before any fields are filled.
                int zaznaczonanr = lista_przebiegow.SelectedItems[0].Index;
                Przebieg prz = sharedclass.ListaPrzebiegow[zaznaczonanr];
                FormPrzebieg fp = new FormPrzebieg();
                fp.edytowany = true;
                fp.index = zaznaczonanr;

                // Short entries show groupBox_skrocony and hide tabControl1; extended entries do
                // the reverse, and each branch fills its own set of controls.
                if (prz.TypWpisu.Equals("krotki"))
                {
                    fp.format.SelectedItem = "skrócony";
                    fp.groupBox_skrocony.Visible = true;
                    fp.tabControl1.Visible = false;
                    // General number: the combo and its label are shown and the specific-number
                    // controls hidden; "-", "P" and "N" map to the any, even and odd combo texts.
                    if (prz.TypNumeru.Equals("ogolny"))
                    {
                        fp.skr_rad1.Checked = true;
                        fp.skr_rad2.Checked = false;
                        fp.label14.Visible = true;
                        fp.combox_ogolny.Visible = true;
                        fp.label13.Visible = false;
                        fp.textbox_szcz_dodajpoc.Visible = false;
                        fp.button_szcz_dodajpoc.Visible = false;
                        fp.view_szcz_dodajpoc.Visible = false;
                        fp.kasuj_szcz_dodajpoc.Visible = false;
                        switch (prz.Numer[0]) {
                            case "-":
                                fp.combox_ogolny.SelectedItem = "pociąg z dowolnym numerem";
                                break;
                            case "P":
                                fp.combox_ogolny.SelectedItem = "pociąg z numerem parzystym";
                                break;
                            case "N":
                                fp.combox_ogolny.SelectedItem = "pociąg z numerem nieparzystymi";
                                break;
                        }
                    }
                    else
                    {
                        fp.skr_rad1.Checked = false;
                        fp.skr_rad2.Checked = true;
                        fp.label14.Visible = false;
                        fp.combox_ogolny.Visible = false;
                        fp.label13.Visible = true;
                        fp.textbox_szcz_dodajpoc.Visible = true;
                        fp.button_szcz_dodajpoc.Visible = true;
                        fp.view_szcz_dodajpoc.Visible = true;
                        fp.kasuj_szcz_dodajpoc.Visible = true;

                        // Specific numbers: each number becomes one row in view_szcz_dodajpoc.
                        foreach (string nr in prz.Numer)
                            fp.view_szcz_dodajpoc.Items.Add(nr);
                    }

                    // "-" in a time field means no time: the first radio of the pair is checked
                    // and the picker reset to 00:00; otherwise the stored text is handed to the
                    // picker.
                    if (prz.CzasP.Equals("-"))
                    {
                        fp.radioButton3.Checked = true;
                        fp.radioButton4.Checked = false;
                        fp.dateTimePicker_czasp.Text = "00:00";
                    }
                    else
                    {
                        fp.radioButton3.Checked = false;
                        fp.radioButton4.Checked = true;
                        fp.dateTimePicker_czasp.Text = prz.CzasP;
                    }
                    if (prz.CzasK.Equals("-"))
                    {
                        fp.radioButton5.Checked = true;
                        fp.radioButton6.Checked = false;
                        fp.dateTimePicker_czask.Text = "00:00";
                    }
                    else
                    {
                        fp.radioButton5.Checked = false;
                        fp.radioButton6.Checked = true;
                        fp.dateTimePicker_czask.Text = prz.CzasK;
                    }
                    // Op is shown through ToString, so an Op loaded from "-" shows as "0".
                    fp.textBox_op.Text = prz.Op.ToString();

                    // Definition names are reloaded from the current ListaDefiniuj before
                    // selecting the entry's name; if no definition has that name any more, the
                    // combo ends up with no selection.
                    fp.combobox_listadef.Items.Clear();
                    foreach (Definiuj def in sharedclass.ListaDefiniuj)
                    {
                        fp.combobox_listadef.Items.Add(def.Nazwa_Przebiegu);
                    }
                    fp.combobox_listadef.SelectedItem = prz.Nazwa_Przebiegu;

                }
                else
                {
                    // Extended branch: the same side, type, time, number and condition mappings as
                    // elsewhere, but written into the extended-format controls.
                    fp.format.SelectedItem = "rozszerzony";
                    fp.groupBox_skrocony.Visible = false;
                    fp.tabControl1.Visible = true;

                    switch (prz.Strona)
                    {
                        case "P": fp.strona_przebiegu.SelectedItem = "prawa"; break;
                        case "L": fp.strona_przebiegu.SelectedItem = "lewa"; break;
                        case "-": fp.strona_przebiegu.SelectedItem = "na odcinku ma znajdować się tylko zdefiniowany pociąg"; break;
                    }

                    switch (prz.Rodzaj)
                    {
                        case "Poc": fp.rodzaj_przebiegu.SelectedItem = "pociągowy"; break;
                        case "Man": fp.rodzaj_przebiegu.SelectedItem = "manewrowy"; break;
                        case "ManW": fp.rodzaj_przebiegu.SelectedItem = "manewrowy, o ile tor docelowy jest niezajęty"; break;
                    }

                    if (prz.CzasP.Equals("-"))
                    {
                        fp.radioButton7.Checked = true;
                        fp.radioButton8.Checked = false;
                        fp.dateTimePicker2.Text = "00:00";
                    }
                    else
                    {
                        fp.radioButton7.Checked = false;
                        fp.radioButton8.Checked = true;
                        fp.dateTimePicker2.Text = prz.CzasP;
                    }
                    if (prz.CzasK.Equals("-"))
                    {
                        fp.radioButton9.Checked = true;
                        fp.radioButton10.Checked = false;
                        fp.dateTimePicker1.Text = "00:00";
                    }
                    else
                    {
                        fp.radioButton9.Checked = false;
                        fp.radioButton10.Checked = true;
                        fp.dateTimePicker1.Text = prz.CzasK;
                    }
                    fp.textBox2.Text = prz.Op.ToString();

                    // Number mode uses radioButton1/radioButton2 and comboBox1 or listView_nrpoc,
                    // matching the short-format logic.
                    if (prz.TypNumeru.Equals("ogolny"))
                    {
                        fp.radioButton1.Checked = true;
                        fp.radioButton2.Checked = false;
                        fp.label3.Visible = true;
                        fp.comboBox1.Visible = true;
                        fp.label4.Visible = false;
                        fp.textBox_nrpoc.Visible = false;
                        fp.button_nrpoc.Visible = false;
                        fp.listView_nrpoc.Visible = false;
                        fp.kasuj_nrpoc.Visible = false;
                        switch (prz.Numer[0])
                        {
                            case "-":
                                fp.comboBox1.SelectedItem = "pociąg z dowolnym numerem";
                                break;
                            case "P":
                                fp.comboBox1.SelectedItem = "pociąg z numerem parzystym";
                                break;
                            case "N":
                                fp.comboBox1.SelectedItem = "pociąg z numerem nieparzystymi";
                                break;
                        }
                    }
                    else
                    {
                        fp.radioButton1.Checked = false;
                        fp.radioButton2.Checked = true;
                        fp.label3.Visible = false;
                        fp.comboBox1.Visible = false;
                        fp.label4.Visible = true;
                        fp.textBox_nrpoc.Visible = true;
                        fp.button_nrpoc.Visible = true;
                        fp.listView_nrpoc.Visible = true;
                        fp.kasuj_nrpoc.Visible = true;

                        foreach (string nr in prz.Numer)
                            fp.listView_nrpoc.Items.Add(nr);
                    }

                    // List fields each fill their own list view, one element per row.
                    foreach (string nr in prz.Odcinek)
                        fp.view_odcinek.Items.Add(nr);
                    foreach (string nr in prz.Od)
                        fp.view_sygnpocz.Items.Add(nr);
                    foreach (string nr in prz.Przez)
                        fp.view_sygnposr.Items.Add(nr);
                    foreach (string nr in prz.Do)
                        fp.view_sygnkoniec.Items.Add(nr);

                    // Conditions follow the same layout as in def_edit: leading items to
                    // view_mijanki, second-to-last to textBox1, last as parity code.
                    if (prz.WarunkiM.Count > 0)
                    {
                        for (int i = 0; i < prz.WarunkiM.Count - 2; i++)
                        {
                            fp.view_mijanki.Items.Add(prz.WarunkiM[i]);
                        }
                        fp.textBox1.Text = prz.WarunkiM[prz.WarunkiM.Count - 2];
                        switch (prz.WarunkiM[prz.WarunkiM.Count - 1])
                        {
                            case "P": fp.comboBox3.SelectedItem = "parzysty"; break;
                            case "N": fp.comboBox3.SelectedItem = "nieparzysty"; break;

                        }

                    }
                }
                // Refresh and save run after the dialog closes, whether or not anything was
                // changed.
                fp.ShowDialog();
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Function to read ANP file
        /// </summary>
        /// <param name="nazwa_pliku">filename</param>
        public void CzytajZPliku(string nazwa_pliku)
        {
            string[] plik_anp;
            string[] wiersze;

            // All three shared lists are emptied first, so reading replaces the current content
            // instead of merging into it.
            sharedclass.ListaDefiniuj.Clear();
            sharedclass.ListaPrzebiegow.Clear();
            sharedclass.ListaZmian.Clear();
            
            // Reads the whole file at once; lines are processed in order and their 1-based numbers
            // appear in the log.
            plik_anp = File.ReadAllLines(nazwa_pliku);
            for (int i = 0; i < plik_anp.Count(); i++)
            {
                // Substring test: a line containing "//" anywhere is ignored, unless it contains
                // the "//ANPSTOP_przebieg" marker used for disabled entries.
                if (!(plik_anp[i].Contains("//")) || plik_anp[i].Contains("//ANPSTOP_przebieg"))
                { // ignoruj komentowane wpisy za wyjatkiem przebiegów wyłączonych przez użytkownika

                    //AUTOMATY, FORMAT USZKUANIA PRZEBIEGOW, FORMAT SHORT
                    if (plik_anp[i].Contains("przebieg"))
                    {
                        // Split on single spaces only, so doubled spaces produce empty tokens and
                        // change the count checked below.
                        wiersze = plik_anp[i].Split(' '); //podział wiersza na wyrazy

                        // Only 6 tokens (short form) or 13/14 tokens (extended form, with or
                        // without conditions) are accepted; other counts skip the line through
                        // continue without a log message.
                        if (
                            (wiersze.Count() == 6) ||
                            (wiersze.Count() == 13) || (wiersze.Count() == 14)
                            )
                        {
                            Przebieg prz = new Przebieg();
                            prz.Wlaczony = true;
                            // The marker sets Wlaczony back to false; keyword tests are substring
                            // checks, so the marker line also matches "przebieg".
                            if (plik_anp[i].Contains("ANPSTOP_przebieg"))
                                prz.Wlaczony = false;

                            if (wiersze.Count() == 6)
                            {
                                prz.Numer = wiersze[1].Split(',').ToList();
                                prz.CzasP = wiersze[2];
                                prz.CzasK = wiersze[3];
                                // "-" becomes 0; anything else goes through double.Parse under the
                                // en-GB culture set in the constructor, so "2.5" parses and
                                // non-numeric text throws out of this method.
                                prz.Op = (wiersze[4].Equals("-")) ? 0 : double.Parse(wiersze[4]);
                                prz.Nazwa_Przebiegu = wiersze[5];
                                // The number is general only when the whole token is exactly "-",
                                // "P" or "N"; for example "P" gives ogolny, while "1234,1236"
                                // gives szczegolowy.
                                prz.TypNumeru = (new List<string>() { "-", "P", "N" }.Contains(wiersze[1])) ? "ogolny" : "szczegolowy"; 
                                prz.TypWpisu = "krotki";
                                sharedclass.ListaPrzebiegow.Add(prz);
                                logs_box.AppendText("Plik: " + nazwa_pliku + " - Linia: " + (i + 1) + " \tzostała przetworzona [dodano jako Przebieg]" + Environment.NewLine);
                            }
                            if ((wiersze.Count() == 13) || (wiersze.Count() == 14))
                            {
                                prz.TypWpisu = "rozszerzony";
                                prz.Numer = wiersze[1].Split(',').ToList();
                                prz.TypNumeru = (new List<string>() { "-", "P", "N" }.Contains(wiersze[1])) ? "ogolny" : "szczegolowy";
                                prz.CzasP = wiersze[2];
                                prz.CzasK = wiersze[3];
                                prz.Op = (wiersze[4].Equals("-")) ? 0 : double.Parse(wiersze[4]);
                                prz.Odcinek = wiersze[5].Split(',').ToList();
                                prz.Strona = wiersze[6];
                                prz.Od = wiersze[7].Split(',').ToList();
                                // Each list token is comma-split; a "-" via token becomes a
                                // one-element list holding "-".
                                prz.Przez = wiersze[8].Split(',').ToList();
                                prz.Do = wiersze[9].Split(',').ToList();
                                // Rodzaj sits at token 12; the reserve tokens 10 and 11 are not
                                // stored on the entry.
                                prz.Rodzaj = wiersze[12];
                                if (wiersze.Count() == 14)
                                    prz.WarunkiM = wiersze[13].Split(',').ToList();
                                sharedclass.ListaPrzebiegow.Add(prz);
                                logs_box.AppendText("Plik: " + nazwa_pliku + " - Linia: " + (i + 1) + " \tzostała przetworzona [dodano jako Przebieg]" + Environment.NewLine);
                            }

                        }
                        else
                        {
                            continue;
                        }
                    }

                    if (plik_anp[i].Contains("definiuj"))
                    {
                        // wiersze is split on spaces and quotes and is used only for the token
                        // count and the name at token 1; the field values come from the quoted
                        // block below.
                        wiersze = plik_anp[i].Split(new Char[] { ' ', '\"' });
                        // The regex matches the first double-quoted run, allowing
                        // backslash-escaped characters inside; its content, without quotes, is
                        // split on spaces into the definition fields.
                        Regex regexp = new Regex("\"[^\"\\\\]*(?:\\\\.[^\"\\\\]*)*\""); //wyciągnięcie tego co między cudzysłowem
                        string wyraz = regexp.Match(plik_anp[i]).Value;
                        var cudzyslow = wyraz.Replace("\"", "").Split(' ');

                        // 12 tokens means no conditions and 13 means conditions are present; e.g.
                        // definiuj X "1,2 P S1 - S2 a b Poc" splits into 12 tokens, including the
                        // empty ones left by each quote.
                        if (
                            (wiersze.Count() == 12) ||
                            (wiersze.Count() == 13)
                            )
                        {

                            Definiuj def = new Definiuj();
                            def.Nazwa_Przebiegu = wiersze[1];
                            def.Odcinek = cudzyslow[0].Split(',').ToList();
                            def.Strona = cudzyslow[1];
                            def.Od = cudzyslow[2].Split(',').ToList();
                            def.Przez = cudzyslow[3].Split(',').ToList();
                            def.Do = cudzyslow[4].Split(',').ToList();
                            // Quoted fields 5 and 6 are the reserves and are not stored; the type
                            // is field 7 and, when there are 9 fields, field 8 holds the
                            // comma-separated conditions.
                            def.Rodzaj = cudzyslow[7];
                            if (cudzyslow.Count() == 9)
                                def.WarunkiM = cudzyslow[8].Split(',').ToList();
                            sharedclass.ListaDefiniuj.Add(def);

                            logs_box.AppendText("Plik: " + nazwa_pliku + " - Linia: " + (i + 1) + " \tzostała przetworzona [dodano jako Definicja]" + Environment.NewLine);

                        }
                        else
                        {
                            // Wrong token counts are logged with the line number and the line is
                            // skipped.
                            logs_box.AppendText("Plik: " + nazwa_pliku + " - Linia: " + (i + 1) + " \tDefinicja ma nieprawidłowy wpis" + Environment.NewLine);
                            continue;
                        }

                    }

                    //DZIENNIK ZMIAN
                    if (plik_anp[i].Contains("zmiana"))
                    {
                        // Split on spaces and quotes; at least 7 tokens are needed for sections,
                        // two times, Op and two numbers.
                        wiersze = plik_anp[i].Split(new Char[] { ' ', '\"' });
                        if (
                            (wiersze.Count() >= 7)
                            )
                        {

                            Change zm = new Change();
                            zm.Odcinek = wiersze[1].Split(',').ToList();
                            zm.CzasP = wiersze[2];
                            zm.CzasK = wiersze[3];
                            // Op follows the same "-" to 0 rule and en-GB parsing as for entries.
                            zm.Op = (wiersze[4].Equals("-")) ? 0 : double.Parse(wiersze[4]);

                            //numery mogą być wpisane w różny sposón (chyba że plik edytowany był z programu)
                            IEnumerable<int> allIndexesOf = IndexOfAll(plik_anp[i], "\"");

                            // No quotes in the line: both numbers are plain tokens 5 and 6, each
                            // comma-split.
                            if (allIndexesOf.Count() == 0)
                            { //numery wpisane normalnie bez cudzysłowów
                                zm.Numer1 = wiersze[5].Split(',').ToList();
                                zm.Numer2 = wiersze[6].Split(',').ToList();
                            }
                            else if (!wiersze[5].Equals("")) // numery wpisane <starynr> "<nownr1> <nownr2> ..."
                            {
                                // Token 5 is non-empty, so the old number is bare and the new
                                // number is the text between the first two quotes, space-split;
                                // e.g. zmiana 1 10:00 10:30 - 100 "200 202" gives Numer1 [100] and
                                // Numer2 [200, 202].
                                zm.Numer1 = wiersze[5].Split(',').ToList();
                                string cudzumiedzy = plik_anp[i].Substring(allIndexesOf.ElementAt(0) + 1, allIndexesOf.ElementAt(1) - allIndexesOf.ElementAt(0) - 1);
                                zm.Numer2 = cudzumiedzy.Split(' ').ToList();
                            }
                            else if (wiersze[5].Equals("") && (allIndexesOf.Count() == 2)) // numery wpisane "<starynr>" <nownr>
                            {
                                // Two quotes with an empty token 5: the old number is quoted and
                                // the new number is the rest of the line starting two characters
                                // after the closing quote (skipping the quote and one space),
                                // added as one string; e.g. "100 102" 200 gives Numer1 [100, 102]
                                // and Numer2 [200].
                                string cudzumiedzy = plik_anp[i].Substring(allIndexesOf.ElementAt(0) + 1, allIndexesOf.ElementAt(1) - allIndexesOf.ElementAt(0) - 1);
                                zm.Numer1 = cudzumiedzy.Split(' ').ToList();
                                cudzumiedzy = plik_anp[i].Substring(allIndexesOf.ElementAt(1) + 2); //jedna posycja zawiera spację
                                zm.Numer2.Add(cudzumiedzy);
                            }
                            else if (wiersze[5].Equals("") && (allIndexesOf.Count() == 4)) // numery wpisane "<starynr>" "<nownr>"
                            {
                                // Four quotes: both numbers are quoted, the first pair giving the
                                // old numbers and the second pair the new ones, each space-split.
                                string cudzumiedzy = plik_anp[i].Substring(allIndexesOf.ElementAt(0) + 1, allIndexesOf.ElementAt(1) - allIndexesOf.ElementAt(0) - 1);
                                zm.Numer1 = cudzumiedzy.Split(' ').ToList();
                                cudzumiedzy = plik_anp[i].Substring(allIndexesOf.ElementAt(2) + 1, allIndexesOf.ElementAt(3) - allIndexesOf.ElementAt(2) - 1);
                                zm.Numer2 = cudzumiedzy.Split(' ').ToList();
                            }

                            // The change is added even when none of the number branches matched,
                            // in which case Numer1 and Numer2 keep what the Change constructor
                            // gave them.
                            sharedclass.ListaZmian.Add(zm);
                            logs_box.AppendText("Plik: " + nazwa_pliku + " - Linia: " + (i + 1) + " \tzostała przetworzona [dodano jako Zmiana]" + Environment.NewLine);
                        }
                        else
                        {
                            // Lines with fewer than 7 tokens are logged and skipped.
                            logs_box.AppendText("Plik: " + nazwa_pliku + " - Linia: " + (i + 1) + " \tZmiana ma nieprawidłowy wpis" + Environment.NewLine);
                        }

                    }
                }
            }
            // One rebuild after the whole file is read, so the tables show exactly the freshly
            // parsed lists.
            this.OdswiezListyWtabelach();
        }

        /// <summary>
        /// Function returning the positions of all matches of a given pattern in a given string
        /// </summary>
        /// <param name="sourceString">string to be searched</param>
        /// <param name="subString">substring</param>
        /// <returns>return a IEnumerable of int values</returns>
        public static IEnumerable<int> IndexOfAll(string sourceString, string subString)
        {
            // subString is used as a regex pattern, not literal text, so characters such as '.' or
            // '(' would need escaping; here it is only called with a quote. The query returns the
            // start index of each non-overlapping match and is evaluated again on every Count() or
            // ElementAt() call.
            return from Match _match in Regex.Matches(sourceString, subString) select _match.Index;
        }

        /// <summary>
        /// Copy przebieg entry fn
        /// </summary>
        private void kopiuj_wpis_Click(object sender, EventArgs e)
        {
            if (lista_przebiegow.SelectedItems.Count > 0)
            {
                Przebieg prz = sharedclass.ListaPrzebiegow[lista_przebiegow.SelectedItems[0].Index];
                prz.Wlaczony = false;
                sharedclass.ListaPrzebiegow.Add(prz);
                this.OdswiezListyWtabelach();
            }
        }

        /// <summary>
        /// New zmiana fn
        /// </summary>
        private void zmiana_nowa_Click(object sender, EventArgs e)
        {
            // Same insert-mode reset as for the other "at end" buttons, then refresh and save
            // after the dialog.
            sharedclass.PrzebiegTrybWstawiania = "";
            FormZmiana okno = new FormZmiana();
            okno.ShowDialog();
            this.OdswiezListyWtabelach();
            this.ZapiszPlik(this.FileNameANP);
        }

        private void tab_listaprz_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Kasuj wpis z DZIENNIKA zmian
        /// </summary>
        private void zmiana_kasuj_wpis() //ListaZmian
        {
            if (lista_zmian.SelectedItems.Count > 0)
            {
                // Removes the change at the selected index, then its row; the full refresh
                // renumbers LP.
                sharedclass.ListaZmian.RemoveAt(lista_zmian.SelectedItems[0].Index);
                lista_zmian.Items.RemoveAt(lista_zmian.SelectedItems[0].Index);
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }

        }


        /// <summary>
        /// Edytuj wpis w DZIENNIKU zmian
        /// </summary>
        private void zmiana_edytuj_wpis()
        {
            if (lista_zmian.SelectedItems.Count > 0)
            {

                // The dialog receives the edit flag and index, then its fields are filled from the
                // selected change.
                int zaznaczonanr = lista_zmian.SelectedItems[0].Index;
                Change zm = sharedclass.ListaZmian[zaznaczonanr];
                FormZmiana fz = new FormZmiana();
                fz.edytowany = true;
                fz.index = zaznaczonanr;

                // "-" times map to the "no time" radio and a 00:00 picker, as in the entry editor.
                if (zm.CzasP.Equals("-"))
                {
                    fz.radioButton7.Checked = true;
                    fz.radioButton8.Checked = false;
                    fz.dateTimePicker2.Text = "00:00";
                }
                else
                {
                    fz.radioButton7.Checked = false;
                    fz.radioButton8.Checked = true;
                    fz.dateTimePicker2.Text = zm.CzasP;
                }
                if (zm.CzasK.Equals("-"))
                {
                    fz.radioButton9.Checked = true;
                    fz.radioButton10.Checked = false;
                    fz.dateTimePicker1.Text = "00:00";
                }
                else
                {
                    fz.radioButton9.Checked = false;
                    fz.radioButton10.Checked = true;
                    fz.dateTimePicker1.Text = zm.CzasK;
                }
                fz.textBox2.Text = zm.Op.ToString();

                foreach (string nr in zm.Odcinek)
                    fz.view_odcinek.Items.Add(nr);
                // Old and new numbers go into separate list views, one number per row.
                foreach (string nr in zm.Numer1)
                    fz.view_starynrpoc.Items.Add(nr);
                foreach (string nr in zm.Numer2)
                    fz.view_nowynrpoc.Items.Add(nr);
             

                fz.ShowDialog();
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Read file button fn
        /// </summary>
        private void Czytaj_plik_Click(object sender, EventArgs e)
        {
            // Single-file dialog limited to .anp files that already exist.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.RestoreDirectory = true;
            dialog.DefaultExt = "anp";
            dialog.Filter = "Pliki ANP (*.anp)|*.anp";
            dialog.CheckFileExists = true;
            dialog.Multiselect = false;
            dialog.Title = "Wybór pliku Automatycznego Nastawienia Przebiegów";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                label_nazwa_pliku.Text = dialog.FileName;
                // The chosen path becomes FileNameANP before reading, so every later edit is saved
                // back into this file.
                FileNameANP = dialog.FileName;
                // Both ANP buttons are disabled after a file is chosen, so only one ANP file is
                // loaded per run.
                Zapisz_plik.Enabled = false;
                Czytaj_plik.Enabled = false;
                CzytajZPliku(FileNameANP);

                // The tabs open only once an SCS file has also been read; otherwise they stay
                // disabled until button4_Click sets FileNameSCS.
                if (!string.IsNullOrEmpty(FileNameANP) && !string.IsNullOrEmpty(FileNameSCS))
                {
                    tab_listadef.Enabled = true;
                    tab_listaprz.Enabled = true;
                    tab_listazmian.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Save file button fn
        /// </summary>
        private void Zapisz_plik_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.CheckPathExists = true;
            dialog.CreatePrompt = false;
            dialog.DefaultExt = "anp";
            // While the label still shows "---" no ANP file is in use, so a default file name is
            // proposed.
            if (label_nazwa_pliku.Text.Equals("---") || string.IsNullOrEmpty(label_nazwa_pliku.Text))
            {
                dialog.FileName = "moj_nowy_anp";
            }
            else
            {
                dialog.FileName = FileNameANP;
            }
            dialog.Filter = "Pliki ANP (*.anp)|*.anp";
            // No overwrite prompt; an existing file at the chosen path is replaced by ZapiszPlik.
            dialog.OverwritePrompt = false;
            dialog.RestoreDirectory = true;
            dialog.Title = "Wybór ścieżki do zapisania pliku ANP";
            if (dialog.ShowDialog() == DialogResult.OK)
            {

                Zapisz_plik.Enabled = false;
                Czytaj_plik.Enabled = false;

                // The dialog's path is adopted only when no ANP path exists yet; once a file has
                // been read, saving always goes to FileNameANP whatever path was picked.
                if (string.IsNullOrEmpty(FileNameANP))
                {
                    label_nazwa_pliku.Text = dialog.FileName;
                    FileNameANP = dialog.FileName;
                }

                // Writes all three lists in ANP format to the chosen or current path.
                ZapiszPlik(FileNameANP);

                if (!string.IsNullOrEmpty(FileNameANP) && !string.IsNullOrEmpty(FileNameSCS))
                {
                    tab_listadef.Enabled = true;
                    tab_listaprz.Enabled = true;
                    tab_listazmian.Enabled = true;
                }

            }

        }

        /// <summary>
        /// Form load fn
        /// </summary>
        private void FormGlowny_Load(object sender, EventArgs e)
        {
            // The list tabs start disabled until both an ANP and an SCS file are set.
            this.tab_listadef.Enabled = false;
            this.tab_listaprz.Enabled = false;
            this.tab_listazmian.Enabled = false;

            // Initial baseline for proportional resizing.
            old_form_width = this.Width;
            old_form_height = this.Height;

            // The minimum size is the starting size, so the window can only be made larger than
            // its design size.
            this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
        }




        /// <summary>
        /// Copy wit selected def fn
        /// </summary>
        private void def_kopiuj_wpis() //definicje
        {
            if (lista_definicji.SelectedItems.Count > 0)
            {
                // Copies the selected definition into a new object named "KOPIA_" plus the
                // original name, so that the copy's name differs from the original; the copy is
                // appended at the end.
                int zaznaczonanr = lista_definicji.SelectedItems[0].Index;
                Definiuj p1 = sharedclass.ListaDefiniuj[zaznaczonanr];
                Definiuj prz = new Definiuj();
                prz.Nazwa_Przebiegu = "KOPIA_" + p1.Nazwa_Przebiegu;
                prz.Odcinek = p1.Odcinek;
                prz.Od = p1.Od;
                prz.Do = p1.Do;
                prz.Przez = p1.Przez;
                prz.Strona = p1.Strona;
                prz.Rezerwa1 = p1.Rezerwa1;
                prz.Rezerwa2 = p1.Rezerwa2;
                prz.Rodzaj = p1.Rodzaj;
                prz.WarunkiM = p1.WarunkiM;
                // Appended after all existing definitions, then shown and saved.
                sharedclass.ListaDefiniuj.Add(prz);
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Copy przebieg entry fn
        /// </summary>
        private void przebieg_kopiuj_wpis() //definicje
        {
            if (lista_przebiegow.SelectedItems.Count > 0)
            {
                // The copy takes every field of the selected entry except jestKomentarz and
                // Komentarz; for comment rows the context menu disables Kopiuj, so only ordinary
                // entries reach here.
                int zaznaczonanr = lista_przebiegow.SelectedItems[0].Index;
                Przebieg p1 = sharedclass.ListaPrzebiegow[zaznaczonanr];
                Przebieg prz = new Przebieg();
                prz.Odcinek = p1.Odcinek;
                prz.Od = p1.Od;
                prz.Do = p1.Do;
                prz.Przez = p1.Przez;
                prz.Strona = p1.Strona;
                prz.Rezerwa1 = p1.Rezerwa1;
                prz.Rezerwa2 = p1.Rezerwa2;
                prz.Rodzaj = p1.Rodzaj;
                prz.WarunkiM = p1.WarunkiM;
                prz.Numer = p1.Numer;
                prz.CzasP = p1.CzasP;
                prz.CzasK = p1.CzasK;
                prz.Op = p1.Op;
                prz.Nazwa_Przebiegu = p1.Nazwa_Przebiegu;
                prz.TypWpisu = p1.TypWpisu;
                prz.TypNumeru = p1.TypNumeru;
                // The copy starts disabled and is appended at the end, so it has no effect until
                // the user switches it on.
                prz.Wlaczony = false;

                sharedclass.ListaPrzebiegow.Add(prz);
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }


        /// <summary>
        /// "Read from SCS" button fn
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Section and signal lists are emptied before the dialog opens, so any earlier SCS
            // content is discarded.
            sharedclass.ListaOdcinkow.Clear();
            sharedclass.ListaSygnalizatorow.Clear();

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.RestoreDirectory = true;
            dialog.DefaultExt = "anp";
            dialog.Filter = "Pliki SCS (*.scs)|*.scs";
            dialog.CheckFileExists = true;
            dialog.Multiselect = false;
            dialog.Title = "Wybór pliku stacji SCS";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                label3.Text = dialog.FileName;
                // The label and FileNameSCS take the chosen path before parsing.
                FileNameSCS = dialog.FileName;


                string[] scs;
                scs = File.ReadAllLines(dialog.FileName);
                for (int i = 0; i < scs.Count(); i++)
                {
                    // Each line is split on spaces and its first token selects the record type;
                    // other record types are ignored.
                    string[] wiersze = scs[i].Split(' ');

                    // "odc" lines give up to two section names from tokens 1 and 2, skipping
                    // "none"; such lines need at least three tokens.
                    if (wiersze[0].Equals("odc"))
                    {
                        if (!wiersze[1].Equals("none"))
                        {
                            sharedclass.ListaOdcinkow.Add(wiersze[1]);
                        }
                        if (!wiersze[2].Equals("none"))
                        {
                            sharedclass.ListaOdcinkow.Add(wiersze[2]);
                        }
                    }

                    // "sygn" and "blin" lines each give one signal name from token 1, skipping
                    // "none".
                    if (wiersze[0].Equals("sygn"))
                    {
                        if (!wiersze[1].Equals("none"))
                        {
                            sharedclass.ListaSygnalizatorow.Add(wiersze[1]);
                        }
                    }
                    if (wiersze[0].Equals("blin"))
                    {
                        if (!wiersze[1].Equals("none"))
                        {
                            sharedclass.ListaSygnalizatorow.Add(wiersze[1]);
                        }
                    }

                }

                // Duplicates are removed and the list sorted with the default string comparer, so
                // the same name read from several lines appears once.
                sharedclass.ListaOdcinkow = sharedclass.ListaOdcinkow.Distinct().ToList();
                sharedclass.ListaOdcinkow.Sort();

                sharedclass.ListaSygnalizatorow = sharedclass.ListaSygnalizatorow.Distinct().ToList();
                sharedclass.ListaSygnalizatorow.Sort();

                // The SCS button is disabled after one successful read, so only one SCS file is
                // loaded per run.
                button4.Enabled = false;

                if (!string.IsNullOrEmpty(FileNameANP) && !string.IsNullOrEmpty(FileNameSCS))
                {
                    tab_listadef.Enabled = true;
                    tab_listaprz.Enabled = true;
                    tab_listazmian.Enabled = true;
                }
            }


        }

        /// <summary>
        /// Move selected przebieg up by one entry fn
        /// </summary>
        private void przebieg_przesun_w_gore ()
        {
            if (lista_przebiegow.SelectedItems.Count > 0)
            {
                // The entry above is at index - 1; the up menu item is disabled for the first row
                // by lista_przebiegow_SelectedIndexChanged.
                int indeks1 = lista_przebiegow.SelectedItems[0].Index;
                int indeks2 = indeks1 - 1;

                Przebieg p1 = sharedclass.ListaPrzebiegow[indeks1];
                Przebieg p2 = sharedclass.ListaPrzebiegow[indeks2];

                // Both entries are rebuilt as new objects with every field, including the comment
                // fields, and then written into each other's slots; e.g. selecting row 3 (0-based)
                // puts that entry at 2 and the former row 2 at 3.
                Przebieg zachowanie_p1 = new Przebieg();
                zachowanie_p1.Odcinek = p1.Odcinek;
                zachowanie_p1.Od = p1.Od;
                zachowanie_p1.Do = p1.Do;
                zachowanie_p1.Przez = p1.Przez;
                zachowanie_p1.Strona = p1.Strona;
                zachowanie_p1.Rezerwa1 = p1.Rezerwa1;
                zachowanie_p1.Rezerwa2 = p1.Rezerwa2;
                zachowanie_p1.Rodzaj = p1.Rodzaj;
                zachowanie_p1.WarunkiM = p1.WarunkiM;
                zachowanie_p1.Numer = p1.Numer;
                zachowanie_p1.CzasP = p1.CzasP;
                zachowanie_p1.CzasK = p1.CzasK;
                zachowanie_p1.Op = p1.Op;
                zachowanie_p1.Nazwa_Przebiegu = p1.Nazwa_Przebiegu;
                zachowanie_p1.TypWpisu = p1.TypWpisu;
                zachowanie_p1.TypNumeru = p1.TypNumeru;
                zachowanie_p1.Wlaczony = p1.Wlaczony;
                zachowanie_p1.jestKomentarz = p1.jestKomentarz;
                zachowanie_p1.Komentarz = p1.Komentarz;

                Przebieg zachowanie_p2 = new Przebieg();
                zachowanie_p2.Odcinek = p2.Odcinek;
                zachowanie_p2.Od = p2.Od;
                zachowanie_p2.Do = p2.Do;
                zachowanie_p2.Przez = p2.Przez;
                zachowanie_p2.Strona = p2.Strona;
                zachowanie_p2.Rezerwa1 = p2.Rezerwa1;
                zachowanie_p2.Rezerwa2 = p2.Rezerwa2;
                zachowanie_p2.Rodzaj = p2.Rodzaj;
                zachowanie_p2.WarunkiM = p2.WarunkiM;
                zachowanie_p2.Numer = p2.Numer;
                zachowanie_p2.CzasP = p2.CzasP;
                zachowanie_p2.CzasK = p2.CzasK;
                zachowanie_p2.Op = p2.Op;
                zachowanie_p2.Nazwa_Przebiegu = p2.Nazwa_Przebiegu;
                zachowanie_p2.TypWpisu = p2.TypWpisu;
                zachowanie_p2.TypNumeru = p2.TypNumeru;
                zachowanie_p2.Wlaczony = p2.Wlaczony;
                zachowanie_p2.jestKomentarz = p2.jestKomentarz;
                zachowanie_p2.Komentarz = p2.Komentarz;

                // The swap is written into the shared list; the refresh then redraws both rows and
                // the save persists the new order.
                sharedclass.ListaPrzebiegow[indeks1] = zachowanie_p2;
                sharedclass.ListaPrzebiegow[indeks2] = zachowanie_p1;
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Move selected przebieg down by one entry fn
        /// </summary>
        private void przebieg_przesun_w_dol()
        {
            if (lista_przebiegow.SelectedItems.Count > 0)
            {
                // The entry below is at index + 1; the down menu item is disabled for the last row
                // by the selection handler.
                int indeks1 = lista_przebiegow.SelectedItems[0].Index;
                int indeks2 = indeks1 + 1;

                Przebieg p1 = sharedclass.ListaPrzebiegow[indeks1];
                Przebieg p2 = sharedclass.ListaPrzebiegow[indeks2];

                // Same field-by-field rebuild and swap as the move-up case, with the neighbour
                // taken from below instead.
                Przebieg zachowanie_p1 = new Przebieg();
                zachowanie_p1.Odcinek = p1.Odcinek;
                zachowanie_p1.Od = p1.Od;
                zachowanie_p1.Do = p1.Do;
                zachowanie_p1.Przez = p1.Przez;
                zachowanie_p1.Strona = p1.Strona;
                zachowanie_p1.Rezerwa1 = p1.Rezerwa1;
                zachowanie_p1.Rezerwa2 = p1.Rezerwa2;
                zachowanie_p1.Rodzaj = p1.Rodzaj;
                zachowanie_p1.WarunkiM = p1.WarunkiM;
                zachowanie_p1.Numer = p1.Numer;
                zachowanie_p1.CzasP = p1.CzasP;
                zachowanie_p1.CzasK = p1.CzasK;
                zachowanie_p1.Op = p1.Op;
                zachowanie_p1.Nazwa_Przebiegu = p1.Nazwa_Przebiegu;
                zachowanie_p1.TypWpisu = p1.TypWpisu;
                zachowanie_p1.TypNumeru = p1.TypNumeru;
                zachowanie_p1.Wlaczony = p1.Wlaczony;
                zachowanie_p1.jestKomentarz = p1.jestKomentarz;
                zachowanie_p1.Komentarz = p1.Komentarz;

                Przebieg zachowanie_p2 = new Przebieg();
                zachowanie_p2.Odcinek = p2.Odcinek;
                zachowanie_p2.Od = p2.Od;
                zachowanie_p2.Do = p2.Do;
                zachowanie_p2.Przez = p2.Przez;
                zachowanie_p2.Strona = p2.Strona;
                zachowanie_p2.Rezerwa1 = p2.Rezerwa1;
                zachowanie_p2.Rezerwa2 = p2.Rezerwa2;
                zachowanie_p2.Rodzaj = p2.Rodzaj;
                zachowanie_p2.WarunkiM = p2.WarunkiM;
                zachowanie_p2.Numer = p2.Numer;
                zachowanie_p2.CzasP = p2.CzasP;
                zachowanie_p2.CzasK = p2.CzasK;
                zachowanie_p2.Op = p2.Op;
                zachowanie_p2.Nazwa_Przebiegu = p2.Nazwa_Przebiegu;
                zachowanie_p2.TypWpisu = p2.TypWpisu;
                zachowanie_p2.TypNumeru = p2.TypNumeru;
                zachowanie_p2.Wlaczony = p2.Wlaczony;
                zachowanie_p2.jestKomentarz = p2.jestKomentarz;
                zachowanie_p2.Komentarz = p2.Komentarz;

                sharedclass.ListaPrzebiegow[indeks1] = zachowanie_p2;
                sharedclass.ListaPrzebiegow[indeks2] = zachowanie_p1;
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Przebieg listview index changed fn
        /// </summary>
        private void lista_przebiegow_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lista_przebiegow.SelectedItems.Count > 0)
            {
                // The three tests set the move items: first row, up off and down on; last row,
                // down off and up on only when it is not also the first; rows in between, both on.
                // With 5 rows and index 4, up is enabled and down disabled; with one row both are
                // off.
                int indeks = lista_przebiegow.SelectedItems[0].Index;
                //nie mozna posunac w gore pierwszego wpisu, nie dla dolu ostatniego
                //jej indeks w tablicy
                if (indeks == 0)
                {
                    przenieśćO1PozycjęWGÓRĘToolStripMenuItem.Enabled = false;
                    przenieśćO1PozycjęWDÓŁToolStripMenuItem.Enabled = true;
                }
                if (indeks == lista_przebiegow.Items.Count - 1)
                {
                    przenieśćO1PozycjęWGÓRĘToolStripMenuItem.Enabled = indeks > 0;
                    przenieśćO1PozycjęWDÓŁToolStripMenuItem.Enabled = false;
                }
                if (indeks > 0 && indeks < lista_przebiegow.Items.Count - 1)
                {
                    przenieśćO1PozycjęWGÓRĘToolStripMenuItem.Enabled = true;
                    przenieśćO1PozycjęWDÓŁToolStripMenuItem.Enabled = true;
                }

         

                // The comment panel is hidden by default and shown only for comment rows.
                tooltip.Text = "";
                tooltip.Visible = false;

                // For comment rows only insert above/below stay enabled; copy, modify, delete,
                // toggle and both moves are turned off, overriding the move settings just made.
                if (sharedclass.ListaPrzebiegow[indeks].jestKomentarz)
                {
                    tooltip.Text = sharedclass.ListaPrzebiegow[indeks].Komentarz;
                    tooltip.Visible = true;

                    this.nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem.Enabled = true;
                    this.nowyPrzebiegPONIŻEJZaznaczonegoToolStripMenuItem.Enabled = true;
                    this.kopiujToolStripMenuItem.Enabled = false;
                    this.modyfikujToolStripMenuItem.Enabled = false;
                    this.kasujToolStripMenuItem.Enabled = false;
                    this.włączWyłączWpisToolStripMenuItem.Enabled = false;

                    przenieśćO1PozycjęWGÓRĘToolStripMenuItem.Enabled = false;
                    przenieśćO1PozycjęWDÓŁToolStripMenuItem.Enabled = false;
                }
                else
                {
                    this.nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem.Enabled = true;
                    this.nowyPrzebiegPONIŻEJZaznaczonegoToolStripMenuItem.Enabled = true;
                    this.kopiujToolStripMenuItem.Enabled = true;
                    this.modyfikujToolStripMenuItem.Enabled = true;
                    this.kasujToolStripMenuItem.Enabled = true;
                    this.włączWyłączWpisToolStripMenuItem.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Mouse right click on przebieg func
        /// </summary>
        private void lista_przebiegow_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu opens only when the right click lands inside the focused row's bounds,
                // so clicking empty space in the list does nothing; Cursor.Position places it at
                // the pointer in screen coordinates.
                if (lista_przebiegow.FocusedItem != null && lista_przebiegow.FocusedItem.Bounds.Contains(e.Location) == true)
                {
                    this.menu_przebieg.Show(Cursor.Position);
                }

            }
        }

        /// <summary>
        /// New komentarz fn
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {

            Przebieg komentarz = new Przebieg();
            komentarz.jestKomentarz = true;
            komentarz.Komentarz = "asas asasasa ssas";
            sharedclass.ListaPrzebiegow.Add(komentarz);
            this.OdswiezListyWtabelach();
        }

        /// <summary>
        /// New przebieg below currently selected one fn
        /// </summary>
        private void nowyPrzebiegPONIŻEJZaznaczonegoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lista_przebiegow.SelectedItems.Count > 0)
            {
                int zaznaczonanr = lista_przebiegow.SelectedItems[0].Index;
                // "down" with index selected + 1 marks the slot right after the selection; e.g.
                // with row 2 selected the index passed is 3.
                sharedclass.PrzebiegTrybWstawiania = "down";
                sharedclass.PrzebiegTrybWstawianiaIndex = zaznaczonanr + 1;
                FormPrzebieg okno = new FormPrzebieg();
                okno.ShowDialog();
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Kasuj wpis click fn
        /// </summary>
        private void kasujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context-menu items only delegate to the entry methods above, which also handle
            // the no-selection case.
            this.przebieg_kasuj_wpis();
        }

        /// <summary>
        /// Modyfikuj wpis click fn
        /// </summary>
        private void modyfikujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.przebieg_modyfikuj_wpis();
        }

        /// <summary>
        /// Click on kopiuj wpis in przebieg context menu fn
        /// </summary>
        private void kopiujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.przebieg_kopiuj_wpis();
        }

        /// <summary>
        /// Wlacz/Wylacz przebieg click fn
        /// </summary>
        private void włączWyłączWpisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.przebieg_wlacz_wylacz();
        }

        /// <summary>
        /// Nowy przebieg POWYŻEJ zaznaczonego click fn
        /// </summary>
        private void nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lista_przebiegow.SelectedItems.Count > 0)
            {
                int zaznaczonanr = lista_przebiegow.SelectedItems[0].Index;
                // "up" with the selected row's own index; e.g. with row 2 selected the index
                // passed is 2.
                sharedclass.PrzebiegTrybWstawiania = "up";
                sharedclass.PrzebiegTrybWstawianiaIndex = zaznaczonanr;
                FormPrzebieg okno = new FormPrzebieg();
                okno.ShowDialog();
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Przenieść o 1 pozycję w GÓRĘ click fn
        /// </summary>
        private void przenieśćO1PozycjęWGÓRĘToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.przebieg_przesun_w_gore();
        }

        /// <summary>
        /// Przenieść o 1 pozycję w DÓŁ click fn
        /// </summary>
        private void przenieśćO1PozycjęWDÓŁToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.przebieg_przesun_w_dol();
        }

        /// <summary>
        /// Form resize function
        /// </summary>
        private void FormGlowny_ResizeEnd(object sender, EventArgs e)
        {
            //tabpage
            this.tabControl1.Height = (this.Height * this.tabControl1.Height) / old_form_height;
            // Each size is scaled by the new/old form ratio with the multiplication first to keep
            // integer precision, e.g. width 1024 to 1280 turns 967 into 1280 * 967 / 1024 = 1208
            // (1208.75 truncated); fractions are dropped on every resize.
            this.tabControl1.Width = (this.Width * this.tabControl1.Width) / old_form_width;

            //definicje
            this.tab_listadef.Height = (this.Height * this.tab_listadef.Height) / old_form_height;
            // The definitions page and its list are scaled by the same ratio as the tab control.
            this.tab_listadef.Width = (this.Width * this.tab_listadef.Width) / old_form_width;

            //lista definicji
            this.lista_definicji.Height = (this.Height * this.lista_definicji.Height) / old_form_height;
            this.lista_definicji.Width = (this.Width * this.lista_definicji.Width) / old_form_width;

            // Column widths scale with the width ratio only, since row height does not depend on
            // the form height.
            for (int i = 0; i < lista_definicji.Columns.Count; i++)
            {
                int old_col_width = lista_definicji.Columns[i].Width;
                int col_width = (this.Width * old_col_width) / old_form_width;
                lista_definicji.Columns[i].Width = col_width;
            }

            //przebiegi
            this.tab_listaprz.Height = (this.Height * this.tab_listaprz.Height) / old_form_height;
            // The entries page, its list and their columns use the same width and height ratios.
            this.tab_listaprz.Width = (this.Width * this.tab_listaprz.Width) / old_form_width;

            //lista przebieg
            this.lista_przebiegow.Height = (this.Height * this.lista_przebiegow.Height) / old_form_height;
            this.lista_przebiegow.Width = (this.Width * this.lista_przebiegow.Width) / old_form_width;

            for (int i = 0; i < lista_przebiegow.Columns.Count; i++)
            {
                int old_col_width = lista_przebiegow.Columns[i].Width;
                int col_width = (this.Width * old_col_width) / old_form_width;
                lista_przebiegow.Columns[i].Width = col_width;
            }

            //dziennik zmian
            this.tab_listazmian.Height = (this.Height * this.tab_listazmian.Height) / old_form_height;
            // The change-log page, its list and their columns use the same width and height
            // ratios.
            this.tab_listazmian.Width = (this.Width * this.tab_listazmian.Width) / old_form_width;

            //lista zmian
            this.lista_zmian.Height = (this.Height * this.lista_zmian.Height) / old_form_height;
            this.lista_zmian.Width = (this.Width * this.lista_zmian.Width) / old_form_width;

            for (int i = 0; i < lista_zmian.Columns.Count; i++)
            {
                int old_col_width = lista_zmian.Columns[i].Width;
                int col_width = (this.Width * old_col_width) / old_form_width;
                lista_zmian.Columns[i].Width = col_width;
            }

        }

        /// <summary>
        /// Form resize begin function
        /// </summary>
        private void FormGlowny_ResizeBegin(object sender, EventArgs e)
        {
            // Captured when a drag starts, so ResizeEnd scales relative to the size just before
            // this resize, not the original design size.
            old_form_width = this.Width;
            old_form_height = this.Height;
        }

        /// <summary>
        /// Defenition listview mouse click fn
        /// </summary>
        private void lista_definicji_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Same right-click rule as the entries list: the definition menu opens only over
                // the focused row.
                if (lista_definicji.FocusedItem != null && lista_definicji.FocusedItem.Bounds.Contains(e.Location) == true)
                {
                    this.menu_definicja.Show(Cursor.Position);
                }

            }
        }

        /// <summary>
        /// Kasuj (definicja) wpis click fn
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // The definition context-menu items delegate to the definition methods, which check
            // for a selection.
            this.def_kasuj_wpis();
        }

        /// <summary>
        /// Kopiuj (definicja) wpis click fn
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.def_kopiuj_wpis();
        }

        /// <summary>
        /// Modyfukuj (definicja) wpis click fn
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            this.def_edit();
        }

        /// <summary>
        /// Nowa definicja POWYŻEJ (definicji) zaznaczonego click fn
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (lista_definicji.SelectedItems.Count > 0)
            {
                int zaznaczonanr = lista_definicji.SelectedItems[0].Index;
                // Definitions use the same shared insert-mode fields as entries and changes; "up"
                // with the selected index marks the slot above the selection.
                sharedclass.PrzebiegTrybWstawiania = "up";
                sharedclass.PrzebiegTrybWstawianiaIndex = zaznaczonanr;
                FormDefiniuj okno = new FormDefiniuj();
                okno.ShowDialog();

                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Nowa definicja PONIŻEJ (definicji) zaznaczonego click fn
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (lista_definicji.SelectedItems.Count > 0)
            {
                int zaznaczonanr = lista_definicji.SelectedItems[0].Index;
                sharedclass.PrzebiegTrybWstawiania = "down";
                // "down" with selected + 1 marks the slot below, e.g. selected 0 gives 1.
                sharedclass.PrzebiegTrybWstawianiaIndex = zaznaczonanr + 1; //ponizej
                FormDefiniuj okno = new FormDefiniuj();
                okno.ShowDialog();

                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// listview (definicja) index changed fn
        /// </summary>
        private void lista_definicji_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lista_definicji.SelectedItems.Count > 0)
            {
                // Same enabling rules as for entries: toolStripMenuItem8 moves up,
                // toolStripMenuItem9 moves down; with a single row both end up disabled.
                int indeks = lista_definicji.SelectedItems[0].Index;
                //nie mozna posunac w gore pierwszego wpisu, nie dla dolu ostatniego
                //jej indeks w tablicy
                if (indeks == 0)
                {
                    toolStripMenuItem8.Enabled = false;
                    toolStripMenuItem9.Enabled = true;
                }
                if (indeks == lista_definicji.Items.Count - 1)
                {
                    toolStripMenuItem8.Enabled = indeks > 0;
                    toolStripMenuItem9.Enabled = false;
                }
                if (indeks > 0 && indeks < lista_definicji.Items.Count - 1)
                {
                    toolStripMenuItem8.Enabled = true;
                    toolStripMenuItem9.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Przenieść o 1 pozycję w DÓŁ (definicja) click fn
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if (lista_definicji.SelectedItems.Count > 0)
            {
                // The definition below is at index + 1; the down item is disabled for the last
                // row.
                int indeks1 = lista_definicji.SelectedItems[0].Index;
                int indeks2 = indeks1 + 1;

                Definiuj p1 = sharedclass.ListaDefiniuj[indeks1];
                Definiuj p2 = sharedclass.ListaDefiniuj[indeks2];

                // Both definitions are rebuilt with all ten fields, including the name, and
                // written into each other's positions; entries refer to definitions by name, so
                // reordering does not affect them.
                Definiuj zachowanie_p1 = new Definiuj();
                zachowanie_p1.Odcinek = p1.Odcinek;
                zachowanie_p1.Od = p1.Od;
                zachowanie_p1.Do = p1.Do;
                zachowanie_p1.Przez = p1.Przez;
                zachowanie_p1.Strona = p1.Strona;
                zachowanie_p1.Rezerwa1 = p1.Rezerwa1;
                zachowanie_p1.Rezerwa2 = p1.Rezerwa2;
                zachowanie_p1.Rodzaj = p1.Rodzaj;
                zachowanie_p1.WarunkiM = p1.WarunkiM;
                zachowanie_p1.Nazwa_Przebiegu = p1.Nazwa_Przebiegu;

                Definiuj zachowanie_p2 = new Definiuj();
                zachowanie_p2.Odcinek = p2.Odcinek;
                zachowanie_p2.Od = p2.Od;
                zachowanie_p2.Do = p2.Do;
                zachowanie_p2.Przez = p2.Przez;
                zachowanie_p2.Strona = p2.Strona;
                zachowanie_p2.Rezerwa1 = p2.Rezerwa1;
                zachowanie_p2.Rezerwa2 = p2.Rezerwa2;
                zachowanie_p2.Rodzaj = p2.Rodzaj;
                zachowanie_p2.WarunkiM = p2.WarunkiM;
                zachowanie_p2.Nazwa_Przebiegu = p2.Nazwa_Przebiegu;

                sharedclass.ListaDefiniuj[indeks1] = zachowanie_p2;
                sharedclass.ListaDefiniuj[indeks2] = zachowanie_p1;
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Przenieść o 1 pozycję w GÓRĘ (definicja) click fn
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            if (lista_definicji.SelectedItems.Count > 0)
            {
                // The definition above is at index - 1; the up item is disabled for the first row.
                int indeks1 = lista_definicji.SelectedItems[0].Index;
                int indeks2 = indeks1 - 1;

                Definiuj p1 = sharedclass.ListaDefiniuj[indeks1];
                Definiuj p2 = sharedclass.ListaDefiniuj[indeks2];

                // Same field-by-field rebuild and swap as the move-down case.
                Definiuj zachowanie_p1 = new Definiuj();
                zachowanie_p1.Odcinek = p1.Odcinek;
                zachowanie_p1.Od = p1.Od;
                zachowanie_p1.Do = p1.Do;
                zachowanie_p1.Przez = p1.Przez;
                zachowanie_p1.Strona = p1.Strona;
                zachowanie_p1.Rezerwa1 = p1.Rezerwa1;
                zachowanie_p1.Rezerwa2 = p1.Rezerwa2;
                zachowanie_p1.Rodzaj = p1.Rodzaj;
                zachowanie_p1.WarunkiM = p1.WarunkiM;
                zachowanie_p1.Nazwa_Przebiegu = p1.Nazwa_Przebiegu;

                Definiuj zachowanie_p2 = new Definiuj();
                zachowanie_p2.Odcinek = p2.Odcinek;
                zachowanie_p2.Od = p2.Od;
                zachowanie_p2.Do = p2.Do;
                zachowanie_p2.Przez = p2.Przez;
                zachowanie_p2.Strona = p2.Strona;
                zachowanie_p2.Rezerwa1 = p2.Rezerwa1;
                zachowanie_p2.Rezerwa2 = p2.Rezerwa2;
                zachowanie_p2.Rodzaj = p2.Rodzaj;
                zachowanie_p2.WarunkiM = p2.WarunkiM;
                zachowanie_p2.Nazwa_Przebiegu = p2.Nazwa_Przebiegu;

                sharedclass.ListaDefiniuj[indeks1] = zachowanie_p2;
                sharedclass.ListaDefiniuj[indeks2] = zachowanie_p1;
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Kasuj menu strip (zmiana) entry click fn
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            // The change context-menu items delegate to the change methods, which check for a
            // selection.
            zmiana_kasuj_wpis();
        }

        /// <summary>
        /// Modyfikuj menu stip (zmiana) click fn
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            zmiana_edytuj_wpis();
        }

        /// <summary>
        /// (zmiana) list view index changed fn
        /// </summary>
        private void lista_zmian_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lista_zmian.SelectedItems.Count > 0)
            {
                // Same enabling rules for the change menu: toolStripMenuItem15 moves up and
                // toolStripMenuItem16 moves down.
                int indeks = lista_zmian.SelectedItems[0].Index;
                //nie mozna posunac w gore pierwszego wpisu, nie dla dolu ostatniego
                //jej indeks w tablicy
                if (indeks == 0)
                {
                    toolStripMenuItem15.Enabled = false;
                    toolStripMenuItem16.Enabled = true;
                }
                if (indeks == lista_zmian.Items.Count - 1)
                {
                    toolStripMenuItem15.Enabled = indeks > 0;
                    toolStripMenuItem16.Enabled = false;
                }
                if (indeks > 0 && indeks < lista_zmian.Items.Count - 1)
                {
                    toolStripMenuItem15.Enabled = true;
                    toolStripMenuItem16.Enabled = true;
                }

            }
        }

        /// <summary>
        /// LIstview (zmiana) mouse right click fn
        /// </summary>
        private void lista_zmian_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The change menu opens only when the right click is over the focused row.
                if (lista_zmian.FocusedItem != null && lista_zmian.FocusedItem.Bounds.Contains(e.Location) == true)
                {
                    this.menu_zmiana.Show(Cursor.Position);
                }

            }
        }

        /// <summary>
        /// Nowa zmiana POWYŻEJ zaznaczonego (zmiana) click fn
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            if (lista_zmian.SelectedItems.Count > 0)
            {
                int zaznaczonanr = lista_zmian.SelectedItems[0].Index;
                // "up" with the selected index, as for entries and definitions, before the change
                // dialog opens.
                sharedclass.PrzebiegTrybWstawiania = "up";
                sharedclass.PrzebiegTrybWstawianiaIndex = zaznaczonanr;
                FormZmiana okno = new FormZmiana();
                okno.ShowDialog();

                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Nowa zmiana PONIŻEJ zaznaczonego (zmiana) click fn
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            if (lista_zmian.SelectedItems.Count > 0)
            {
                int zaznaczonanr = lista_zmian.SelectedItems[0].Index;
                sharedclass.PrzebiegTrybWstawiania = "down";
                // "down" with selected + 1 places the new change after the selection.
                sharedclass.PrzebiegTrybWstawianiaIndex = zaznaczonanr + 1;
                FormZmiana okno = new FormZmiana();
                okno.ShowDialog();

                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Przenieść o 1 pozycję w GÓRĘ (zmiana) click fn
        /// </summary>
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            if (lista_zmian.SelectedItems.Count > 0)
            {
                // Swaps the change with the one above; the up item is disabled for the first row.
                int indeks1 = lista_zmian.SelectedItems[0].Index;
                int indeks2 = indeks1 - 1;

                Change p1 = sharedclass.ListaZmian[indeks1];
                Change p2 = sharedclass.ListaZmian[indeks2];

                // Both changes are rebuilt with all six fields before being stored in each other's
                // slots.
                Change zachowanie_p1 = new Change();
                zachowanie_p1.CzasK = p1.CzasK;
                zachowanie_p1.CzasP = p1.CzasP;
                zachowanie_p1.Numer1 = p1.Numer1;
                zachowanie_p1.Numer2 = p1.Numer2;
                zachowanie_p1.Odcinek = p1.Odcinek;
                zachowanie_p1.Op = p1.Op;

                Change zachowanie_p2 = new Change();
                zachowanie_p2.CzasK = p2.CzasK;
                zachowanie_p2.CzasP = p2.CzasP;
                zachowanie_p2.Numer1 = p2.Numer1;
                zachowanie_p2.Numer2 = p2.Numer2;
                zachowanie_p2.Odcinek = p2.Odcinek;
                zachowanie_p2.Op = p2.Op;

                sharedclass.ListaZmian[indeks1] = zachowanie_p2;
                sharedclass.ListaZmian[indeks2] = zachowanie_p1;
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        /// <summary>
        /// Przenieść o 1 pozycję w DÓŁ (zmiana)
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            if (lista_zmian.SelectedItems.Count > 0)
            {
                // Swaps the change with the one below; the down item is disabled for the last row.
                int indeks1 = lista_zmian.SelectedItems[0].Index;
                int indeks2 = indeks1 + 1;

                Change p1 = sharedclass.ListaZmian[indeks1];
                Change p2 = sharedclass.ListaZmian[indeks2];

                // Same six-field rebuild and swap as moving up.
                Change zachowanie_p1 = new Change();
                zachowanie_p1.CzasK = p1.CzasK;
                zachowanie_p1.CzasP = p1.CzasP;
                zachowanie_p1.Numer1 = p1.Numer1;
                zachowanie_p1.Numer2 = p1.Numer2;
                zachowanie_p1.Odcinek = p1.Odcinek;
                zachowanie_p1.Op = p1.Op;

                Change zachowanie_p2 = new Change();
                zachowanie_p2.CzasK = p2.CzasK;
                zachowanie_p2.CzasP = p2.CzasP;
                zachowanie_p2.Numer1 = p2.Numer1;
                zachowanie_p2.Numer2 = p2.Numer2;
                zachowanie_p2.Odcinek = p2.Odcinek;
                zachowanie_p2.Op = p2.Op;

                sharedclass.ListaZmian[indeks1] = zachowanie_p2;
                sharedclass.ListaZmian[indeks2] = zachowanie_p1;
                this.OdswiezListyWtabelach();
                this.ZapiszPlik(this.FileNameANP);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container that owns the three context menus, which are created with it; Dispose releases
        /// them through it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// When disposing is true the container and the menus it holds are disposed before the base
        /// form.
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
        /// Builds every control, adds columns in the order OdswiezListyWtabelach appends sub-items
        /// (for the entries list, columnHeader22 Strona comes before columnHeader21 conditions),
        /// and attaches the click, selection, mouse, load and resize handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGlowny));
            this.lista_definicji = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.def_nowa = new System.Windows.Forms.Button();
            this.nowy_przebieg = new System.Windows.Forms.Button();
            this.lista_przebiegow = new System.Windows.Forms.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.logs_box = new System.Windows.Forms.RichTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_listadef = new System.Windows.Forms.TabPage();
            this.tab_listaprz = new System.Windows.Forms.TabPage();
            this.tab_listazmian = new System.Windows.Forms.TabPage();
            this.lista_zmian = new System.Windows.Forms.ListView();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.zmiana_nowa = new System.Windows.Forms.Button();
            this.tab_dziennikzmian = new System.Windows.Forms.TabPage();
            this.tab_opcje = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label_nazwa_pliku = new System.Windows.Forms.Label();
            this.Zapisz_plik = new System.Windows.Forms.Button();
            this.Czytaj_plik = new System.Windows.Forms.Button();
            this.menu_przebieg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.przebiegToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowyPrzebiegPONIŻEJZaznaczonegoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopiujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modyfikujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kasujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.włączWyłączWpisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.przenieśćO1PozycjęWGÓRĘToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przenieśćO1PozycjęWDÓŁToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tooltip = new System.Windows.Forms.RichTextBox();
            this.menu_definicja = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_zmiana = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tab_listadef.SuspendLayout();
            this.tab_listaprz.SuspendLayout();
            this.tab_listazmian.SuspendLayout();
            this.tab_dziennikzmian.SuspendLayout();
            this.tab_opcje.SuspendLayout();
            this.menu_przebieg.SuspendLayout();
            this.menu_definicja.SuspendLayout();
            this.menu_zmiana.SuspendLayout();
            this.SuspendLayout();
            // 
            // lista_definicji
            // 
            this.lista_definicji.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.lista_definicji.FullRowSelect = true;
            this.lista_definicji.GridLines = true;
            this.lista_definicji.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lista_definicji.Location = new System.Drawing.Point(3, 50);
            this.lista_definicji.MultiSelect = false;
            this.lista_definicji.Name = "lista_definicji";
            this.lista_definicji.Size = new System.Drawing.Size(967, 432);
            this.lista_definicji.TabIndex = 0;
            this.lista_definicji.UseCompatibleStateImageBehavior = false;
            this.lista_definicji.View = System.Windows.Forms.View.Details;
            this.lista_definicji.SelectedIndexChanged += new System.EventHandler(this.lista_definicji_SelectedIndexChanged);
            this.lista_definicji.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lista_definicji_MouseClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "LP";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Nazwa przebiegu";
            this.columnHeader2.Width = 98;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tory/Odcinki";
            this.columnHeader3.Width = 168;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Strona przebiegu";
            this.columnHeader4.Width = 102;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Sygn. pocz.";
            this.columnHeader5.Width = 84;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Sygn. pośr.";
            this.columnHeader6.Width = 88;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Sygn. końc.";
            this.columnHeader7.Width = 85;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Rodzaj przebiegu";
            this.columnHeader8.Width = 99;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Warunki mijanki";
            this.columnHeader9.Width = 87;
            // 
            // def_nowa
            // 
            this.def_nowa.Location = new System.Drawing.Point(7, 15);
            this.def_nowa.Name = "def_nowa";
            this.def_nowa.Size = new System.Drawing.Size(153, 23);
            this.def_nowa.TabIndex = 1;
            this.def_nowa.Text = "Nowa definicja na końcu";
            this.def_nowa.UseVisualStyleBackColor = true;
            this.def_nowa.Click += new System.EventHandler(this.def_nowa_Click);
            // 
            // nowy_przebieg
            // 
            this.nowy_przebieg.Location = new System.Drawing.Point(6, 15);
            this.nowy_przebieg.Name = "nowy_przebieg";
            this.nowy_przebieg.Size = new System.Drawing.Size(153, 23);
            this.nowy_przebieg.TabIndex = 6;
            this.nowy_przebieg.Text = "Nowy przebieg na końcu";
            this.nowy_przebieg.UseVisualStyleBackColor = true;
            this.nowy_przebieg.Click += new System.EventHandler(this.nowy_przebieg_Click);
            // 
            // lista_przebiegow
            // 
            this.lista_przebiegow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader22,
            this.columnHeader21,
            this.columnHeader27});
            this.lista_przebiegow.FullRowSelect = true;
            this.lista_przebiegow.GridLines = true;
            this.lista_przebiegow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lista_przebiegow.Location = new System.Drawing.Point(3, 50);
            this.lista_przebiegow.MultiSelect = false;
            this.lista_przebiegow.Name = "lista_przebiegow";
            this.lista_przebiegow.Size = new System.Drawing.Size(967, 432);
            this.lista_przebiegow.TabIndex = 7;
            this.lista_przebiegow.UseCompatibleStateImageBehavior = false;
            this.lista_przebiegow.View = System.Windows.Forms.View.Details;
            this.lista_przebiegow.SelectedIndexChanged += new System.EventHandler(this.lista_przebiegow_SelectedIndexChanged);
            this.lista_przebiegow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lista_przebiegow_MouseClick);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "LP";
            this.columnHeader10.Width = 47;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Format wpisu";
            this.columnHeader11.Width = 78;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Nr poc.";
            this.columnHeader12.Width = 50;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Czas pocz. okienka";
            this.columnHeader13.Width = 70;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Czas końc. okienka";
            this.columnHeader14.Width = 70;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Min. czas poc.";
            this.columnHeader15.Width = 70;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Tory/Odcinki";
            this.columnHeader16.Width = 75;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Sygn. pocz.";
            this.columnHeader17.Width = 70;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Sygn. pośr.";
            this.columnHeader18.Width = 70;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Sygn. końc.";
            this.columnHeader19.Width = 70;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Rodzaj przebiegu";
            this.columnHeader20.Width = 80;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Strona przebiegu";
            this.columnHeader22.Width = 80;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Warunki mijanki";
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Nazwa def.";
            this.columnHeader27.Width = 70;
            // 
            // logs_box
            // 
            this.logs_box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logs_box.Location = new System.Drawing.Point(3, 3);
            this.logs_box.Name = "logs_box";
            this.logs_box.Size = new System.Drawing.Size(970, 482);
            this.logs_box.TabIndex = 12;
            this.logs_box.Text = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tab_listadef);
            this.tabControl1.Controls.Add(this.tab_listaprz);
            this.tabControl1.Controls.Add(this.tab_listazmian);
            this.tabControl1.Controls.Add(this.tab_dziennikzmian);
            this.tabControl1.Controls.Add(this.tab_opcje);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(984, 517);
            this.tabControl1.TabIndex = 13;
            // 
            // tab_listadef
            // 
            this.tab_listadef.Controls.Add(this.lista_definicji);
            this.tab_listadef.Controls.Add(this.def_nowa);
            this.tab_listadef.Location = new System.Drawing.Point(4, 25);
            this.tab_listadef.Name = "tab_listadef";
            this.tab_listadef.Padding = new System.Windows.Forms.Padding(3);
            this.tab_listadef.Size = new System.Drawing.Size(976, 488);
            this.tab_listadef.TabIndex = 0;
            this.tab_listadef.Text = "Lista Definicji";
            this.tab_listadef.UseVisualStyleBackColor = true;
            // 
            // tab_listaprz
            // 
            this.tab_listaprz.Controls.Add(this.nowy_przebieg);
            this.tab_listaprz.Controls.Add(this.lista_przebiegow);
            this.tab_listaprz.Location = new System.Drawing.Point(4, 25);
            this.tab_listaprz.Name = "tab_listaprz";
            this.tab_listaprz.Padding = new System.Windows.Forms.Padding(3);
            this.tab_listaprz.Size = new System.Drawing.Size(976, 488);
            this.tab_listaprz.TabIndex = 1;
            this.tab_listaprz.Text = "Lista Przebiegów";
            this.tab_listaprz.UseVisualStyleBackColor = true;
            this.tab_listaprz.Click += new System.EventHandler(this.tab_listaprz_Click);
            // 
            // tab_listazmian
            // 
            this.tab_listazmian.Controls.Add(this.lista_zmian);
            this.tab_listazmian.Controls.Add(this.zmiana_nowa);
            this.tab_listazmian.Location = new System.Drawing.Point(4, 25);
            this.tab_listazmian.Name = "tab_listazmian";
            this.tab_listazmian.Size = new System.Drawing.Size(976, 488);
            this.tab_listazmian.TabIndex = 2;
            this.tab_listazmian.Text = "Lista Zmian";
            this.tab_listazmian.UseVisualStyleBackColor = true;
            // 
            // lista_zmian
            // 
            this.lista_zmian.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader35,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26});
            this.lista_zmian.FullRowSelect = true;
            this.lista_zmian.GridLines = true;
            this.lista_zmian.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lista_zmian.Location = new System.Drawing.Point(3, 50);
            this.lista_zmian.MultiSelect = false;
            this.lista_zmian.Name = "lista_zmian";
            this.lista_zmian.Size = new System.Drawing.Size(967, 432);
            this.lista_zmian.TabIndex = 15;
            this.lista_zmian.UseCompatibleStateImageBehavior = false;
            this.lista_zmian.View = System.Windows.Forms.View.Details;
            this.lista_zmian.SelectedIndexChanged += new System.EventHandler(this.lista_zmian_SelectedIndexChanged);
            this.lista_zmian.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lista_zmian_MouseClick);
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "LP";
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "Odcinek";
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "Czas pocz. ok. czas.";
            this.columnHeader35.Width = 120;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Czas końc. ok. czas.";
            this.columnHeader23.Width = 120;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Min. czas znajd. poc.";
            this.columnHeader24.Width = 120;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "Stary nr poc.";
            this.columnHeader25.Width = 150;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Nowy nr poc.";
            this.columnHeader26.Width = 150;
            // 
            // zmiana_nowa
            // 
            this.zmiana_nowa.Location = new System.Drawing.Point(7, 15);
            this.zmiana_nowa.Name = "zmiana_nowa";
            this.zmiana_nowa.Size = new System.Drawing.Size(141, 23);
            this.zmiana_nowa.TabIndex = 14;
            this.zmiana_nowa.Text = "Nowa zmiana na końcu";
            this.zmiana_nowa.UseVisualStyleBackColor = true;
            this.zmiana_nowa.Click += new System.EventHandler(this.zmiana_nowa_Click);
            // 
            // tab_dziennikzmian
            // 
            this.tab_dziennikzmian.Controls.Add(this.logs_box);
            this.tab_dziennikzmian.Location = new System.Drawing.Point(4, 25);
            this.tab_dziennikzmian.Name = "tab_dziennikzmian";
            this.tab_dziennikzmian.Padding = new System.Windows.Forms.Padding(3);
            this.tab_dziennikzmian.Size = new System.Drawing.Size(976, 488);
            this.tab_dziennikzmian.TabIndex = 3;
            this.tab_dziennikzmian.Text = "Dziennik zdarzeń";
            this.tab_dziennikzmian.UseVisualStyleBackColor = true;
            // 
            // tab_opcje
            // 
            this.tab_opcje.Controls.Add(this.label1);
            this.tab_opcje.Controls.Add(this.label3);
            this.tab_opcje.Controls.Add(this.button4);
            this.tab_opcje.Controls.Add(this.label2);
            this.tab_opcje.Controls.Add(this.label_nazwa_pliku);
            this.tab_opcje.Controls.Add(this.Zapisz_plik);
            this.tab_opcje.Controls.Add(this.Czytaj_plik);
            this.tab_opcje.Location = new System.Drawing.Point(4, 25);
            this.tab_opcje.Name = "tab_opcje";
            this.tab_opcje.Padding = new System.Windows.Forms.Padding(3);
            this.tab_opcje.Size = new System.Drawing.Size(976, 488);
            this.tab_opcje.TabIndex = 4;
            this.tab_opcje.Text = "Opcje";
            this.tab_opcje.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(212, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Wczytany Plik SCS:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(334, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "---";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(337, 198);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 7;
            this.button4.Text = "Czytaj plik";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Obsługiwany plik ANP:";
            // 
            // label_nazwa_pliku
            // 
            this.label_nazwa_pliku.AutoSize = true;
            this.label_nazwa_pliku.Location = new System.Drawing.Point(334, 104);
            this.label_nazwa_pliku.Name = "label_nazwa_pliku";
            this.label_nazwa_pliku.Size = new System.Drawing.Size(16, 13);
            this.label_nazwa_pliku.TabIndex = 5;
            this.label_nazwa_pliku.Text = "---";
            // 
            // Zapisz_plik
            // 
            this.Zapisz_plik.Location = new System.Drawing.Point(418, 124);
            this.Zapisz_plik.Name = "Zapisz_plik";
            this.Zapisz_plik.Size = new System.Drawing.Size(75, 23);
            this.Zapisz_plik.TabIndex = 4;
            this.Zapisz_plik.Text = "Zapisz plik";
            this.Zapisz_plik.UseVisualStyleBackColor = true;
            this.Zapisz_plik.Click += new System.EventHandler(this.Zapisz_plik_Click);
            // 
            // Czytaj_plik
            // 
            this.Czytaj_plik.Location = new System.Drawing.Point(337, 124);
            this.Czytaj_plik.Name = "Czytaj_plik";
            this.Czytaj_plik.Size = new System.Drawing.Size(75, 23);
            this.Czytaj_plik.TabIndex = 3;
            this.Czytaj_plik.Text = "Czytaj plik";
            this.Czytaj_plik.UseVisualStyleBackColor = true;
            this.Czytaj_plik.Click += new System.EventHandler(this.Czytaj_plik_Click);
            // 
            // menu_przebieg
            // 
            this.menu_przebieg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.przebiegToolStripMenuItem});
            this.menu_przebieg.Name = "menu_przebieg";
            this.menu_przebieg.Size = new System.Drawing.Size(120, 26);
            // 
            // przebiegToolStripMenuItem
            // 
            this.przebiegToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem,
            this.nowyPrzebiegPONIŻEJZaznaczonegoToolStripMenuItem,
            this.kopiujToolStripMenuItem,
            this.modyfikujToolStripMenuItem,
            this.kasujToolStripMenuItem,
            this.włączWyłączWpisToolStripMenuItem,
            this.toolStripSeparator1,
            this.przenieśćO1PozycjęWGÓRĘToolStripMenuItem,
            this.przenieśćO1PozycjęWDÓŁToolStripMenuItem});
            this.przebiegToolStripMenuItem.Name = "przebiegToolStripMenuItem";
            this.przebiegToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.przebiegToolStripMenuItem.Text = "Przebieg";
            // 
            // nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem
            // 
            this.nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem.Name = "nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem";
            this.nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem.Text = "Nowy przebieg POWYŻEJ zaznaczenia";
            this.nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem.Click += new System.EventHandler(this.nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem_Click);
            // 
            // nowyPrzebiegPONIŻEJZaznaczonegoToolStripMenuItem
            // 
            this.nowyPrzebiegPONIŻEJZaznaczonegoToolStripMenuItem.Name = "nowyPrzebiegPONIŻEJZaznaczonegoToolStripMenuItem";
            this.nowyPrzebiegPONIŻEJZaznaczonegoToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.nowyPrzebiegPONIŻEJZaznaczonegoToolStripMenuItem.Text = "Nowy przebieg PONIŻEJ zaznaczenia";
            this.nowyPrzebiegPONIŻEJZaznaczonegoToolStripMenuItem.Click += new System.EventHandler(this.nowyPrzebiegPONIŻEJZaznaczonegoToolStripMenuItem_Click);
            // 
            // kopiujToolStripMenuItem
            // 
            this.kopiujToolStripMenuItem.Name = "kopiujToolStripMenuItem";
            this.kopiujToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.kopiujToolStripMenuItem.Text = "Kopiuj";
            this.kopiujToolStripMenuItem.Click += new System.EventHandler(this.kopiujToolStripMenuItem_Click);
            // 
            // modyfikujToolStripMenuItem
            // 
            this.modyfikujToolStripMenuItem.Name = "modyfikujToolStripMenuItem";
            this.modyfikujToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.modyfikujToolStripMenuItem.Text = "Modyfikuj";
            this.modyfikujToolStripMenuItem.Click += new System.EventHandler(this.modyfikujToolStripMenuItem_Click);
            // 
            // kasujToolStripMenuItem
            // 
            this.kasujToolStripMenuItem.Name = "kasujToolStripMenuItem";
            this.kasujToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.kasujToolStripMenuItem.Text = "Kasuj";
            this.kasujToolStripMenuItem.Click += new System.EventHandler(this.kasujToolStripMenuItem_Click);
            // 
            // włączWyłączWpisToolStripMenuItem
            // 
            this.włączWyłączWpisToolStripMenuItem.Name = "włączWyłączWpisToolStripMenuItem";
            this.włączWyłączWpisToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.włączWyłączWpisToolStripMenuItem.Text = "Włącz/Wyłącz Wpis";
            this.włączWyłączWpisToolStripMenuItem.Click += new System.EventHandler(this.włączWyłączWpisToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(269, 6);
            // 
            // przenieśćO1PozycjęWGÓRĘToolStripMenuItem
            // 
            this.przenieśćO1PozycjęWGÓRĘToolStripMenuItem.Name = "przenieśćO1PozycjęWGÓRĘToolStripMenuItem";
            this.przenieśćO1PozycjęWGÓRĘToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.przenieśćO1PozycjęWGÓRĘToolStripMenuItem.Text = "Przenieść o 1 pozycję w GÓRĘ";
            this.przenieśćO1PozycjęWGÓRĘToolStripMenuItem.Click += new System.EventHandler(this.przenieśćO1PozycjęWGÓRĘToolStripMenuItem_Click);
            // 
            // przenieśćO1PozycjęWDÓŁToolStripMenuItem
            // 
            this.przenieśćO1PozycjęWDÓŁToolStripMenuItem.Name = "przenieśćO1PozycjęWDÓŁToolStripMenuItem";
            this.przenieśćO1PozycjęWDÓŁToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.przenieśćO1PozycjęWDÓŁToolStripMenuItem.Text = "Przenieść o 1 pozycję w DÓŁ";
            this.przenieśćO1PozycjęWDÓŁToolStripMenuItem.Click += new System.EventHandler(this.przenieśćO1PozycjęWDÓŁToolStripMenuItem_Click);
            // 
            // tooltip
            // 
            this.tooltip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tooltip.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tooltip.Location = new System.Drawing.Point(0, 536);
            this.tooltip.Name = "tooltip";
            this.tooltip.Size = new System.Drawing.Size(1008, 59);
            this.tooltip.TabIndex = 15;
            this.tooltip.Text = "";
            this.tooltip.Visible = false;
            // 
            // menu_definicja
            // 
            this.menu_definicja.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menu_definicja.Name = "menu_definicja";
            this.menu_definicja.Size = new System.Drawing.Size(121, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripSeparator2,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(120, 22);
            this.toolStripMenuItem1.Text = "Definicja";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(272, 22);
            this.toolStripMenuItem2.Text = "Nowa definicja POWYŻEJ zaznaczenia";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(272, 22);
            this.toolStripMenuItem3.Text = "Nowa definicja PONIŻEJ zaznaczenia";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(272, 22);
            this.toolStripMenuItem4.Text = "Kopiuj";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(272, 22);
            this.toolStripMenuItem5.Text = "Modyfikuj";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(272, 22);
            this.toolStripMenuItem6.Text = "Kasuj";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(269, 6);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(272, 22);
            this.toolStripMenuItem8.Text = "Przenieś o 1 pozycję w GÓRĘ";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(272, 22);
            this.toolStripMenuItem9.Text = "Przenieś o 1 pozycję w DÓŁ";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // menu_zmiana
            // 
            this.menu_zmiana.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7});
            this.menu_zmiana.Name = "menu_zmiana";
            this.menu_zmiana.Size = new System.Drawing.Size(115, 26);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripSeparator3,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16});
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(114, 22);
            this.toolStripMenuItem7.Text = "Zmiana";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(265, 22);
            this.toolStripMenuItem10.Text = "Nowa zmiana POWYŻEJ zaznaczenia";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(265, 22);
            this.toolStripMenuItem11.Text = "Nowa zmiana PONIŻEJ zaznaczenia";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(265, 22);
            this.toolStripMenuItem13.Text = "Modyfikuj";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(265, 22);
            this.toolStripMenuItem14.Text = "Kasuj";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(262, 6);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(265, 22);
            this.toolStripMenuItem15.Text = "Przenieś o 1 pozycję w GÓRĘ";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(265, 22);
            this.toolStripMenuItem16.Text = "Przenieś o 1 pozycję w DÓŁ";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // FormGlowny
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1008, 595);
            this.Controls.Add(this.tooltip);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormGlowny";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NitroANP (wersja 20170623)";
            this.Load += new System.EventHandler(this.FormGlowny_Load);
            this.ResizeBegin += new System.EventHandler(this.FormGlowny_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.FormGlowny_ResizeEnd);
            this.tabControl1.ResumeLayout(false);
            this.tab_listadef.ResumeLayout(false);
            this.tab_listaprz.ResumeLayout(false);
            this.tab_listazmian.ResumeLayout(false);
            this.tab_dziennikzmian.ResumeLayout(false);
            this.tab_opcje.ResumeLayout(false);
            this.tab_opcje.PerformLayout();
            this.menu_przebieg.ResumeLayout(false);
            this.menu_definicja.ResumeLayout(false);
            this.menu_zmiana.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Definitions table; row i mirrors sharedclass.ListaDefiniuj[i] after each refresh.
        /// </summary>
        private System.Windows.Forms.ListView lista_definicji;
        private System.Windows.Forms.Button def_nowa;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.Button nowy_przebieg;
        /// <summary>
        /// Entries table; row i mirrors sharedclass.ListaPrzebiegow[i], including comment entries.
        /// </summary>
        private System.Windows.Forms.ListView lista_przebiegow;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        /// <summary>
        /// Log pane that gets one line per parsed file line and a notice for each entry disabled by
        /// a definition delete.
        /// </summary>
        private System.Windows.Forms.RichTextBox logs_box;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tab_listadef;
        private System.Windows.Forms.TabPage tab_listaprz;
        private System.Windows.Forms.Button zmiana_nowa;
        private System.Windows.Forms.TabPage tab_listazmian;
        /// <summary>
        /// Change-log table; row i mirrors sharedclass.ListaZmian[i].
        /// </summary>
        private System.Windows.Forms.ListView lista_zmian;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.TabPage tab_dziennikzmian;
        private System.Windows.Forms.TabPage tab_opcje;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_nazwa_pliku;
        private System.Windows.Forms.Button Zapisz_plik;
        private System.Windows.Forms.Button Czytaj_plik;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Shows the SCS path once button4_Click has read a file.
        /// </summary>
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Reads the SCS file; disabled after one successful read.
        /// </summary>
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ContextMenuStrip menu_przebieg;
        private System.Windows.Forms.ToolStripMenuItem przebiegToolStripMenuItem;
        /// <summary>
        /// Bottom panel that shows the text of a selected comment entry and is hidden otherwise.
        /// </summary>
        private System.Windows.Forms.RichTextBox tooltip;
        private System.Windows.Forms.ToolStripMenuItem nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nowyPrzebiegPONIŻEJZaznaczonegoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kopiujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modyfikujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kasujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem włączWyłączWpisToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Enabled state is managed by lista_przebiegow_SelectedIndexChanged so the first row and
        /// comment rows cannot be moved up.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem przenieśćO1PozycjęWGÓRĘToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem przenieśćO1PozycjęWDÓŁToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menu_definicja;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Move-up item for definitions, enabled by lista_definicji_SelectedIndexChanged except on
        /// the first row.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ContextMenuStrip menu_zmiana;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Move-up item for changes, enabled by lista_zmian_SelectedIndexChanged except on the
        /// first row.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;

        #endregion

    }
}
