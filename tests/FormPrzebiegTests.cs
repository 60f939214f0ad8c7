/*
 * Checks the route dialog by opening it from the main window, filling the short or extended
 * layout, saving, and reading the resulting lines back. One test also reloads the file to confirm
 * that an extended route parses back into the same field values. Refused saves must show one
 * message and leave PELNY unchanged.
 */
using System;
using System.Linq;
using Xunit;

namespace anp.Tests
{
    public class FormPrzebiegTests : ZOknemGlownym
    {
        [Fact]
        public void KrotkiZNumeramiSzczegolowymiNaKoncu()
        {
            WDialogu<FormPrzebieg>(() => Uruchom("nowy_przebieg_Click"), fp =>
            {
                fp.skr_rad2.Checked = true;
                Dodaj(fp, "textbox_szcz_dodajpoc", "button_szcz_dodajpoc", "1234", "5678");
                fp.radioButton4.Checked = true;
                fp.dateTimePicker_czasp.Value = DateTime.Today.AddHours(10);
                fp.textBox_op.Text = "1.5";
                fp.combobox_listadef.SelectedItem = "WJAZD_A";
                Klik(fp, "zapisz");
            });
            // A new route opened from the button goes after the four routes, at index 6 just
            // before the changes. The start time is 10:00, there is no end time, and the value is
            // 1.5.
            Assert.Equal("przebieg 1234,5678 10:00 - 1.5 WJAZD_A", Zapisane()[6]);
        }

        [Fact]
        public void RozszerzonyPowyzejLadujePierwszyIWracaZPliku()
        {
            WDialogu<FormPrzebieg>(() => Menu("lista_przebiegow", 0, "nowyPrzebiegPOWYŻEJZaznaczonegoToolStripMenuItem_Click"), fp =>
            {
                fp.format.SelectedItem = "rozszerzony";
                fp.comboBox1.SelectedItem = "pociąg z numerem parzystym";
                fp.textBox2.Text = "0";
                fp.tabControl1.SelectedIndex = 1;
                fp.strona_przebiegu.SelectedItem = "prawa";
                fp.rodzaj_przebiegu.SelectedItem = "pociągowy";
                Dodaj(fp, "wybor_odcinek", "dodaj_odcinek", "1");
                Dodaj(fp, "wybor_sygnpocz", "dodaj_sygnpocz", "S1");
                Dodaj(fp, "wybor_sygnkoniec", "dodaj_sygnkoniec", "S2");
                Klik(fp, "zapisz");
            });
            // Opened above row 0, so the route becomes the first one, at index 2. After the parity
            // P, the dashes stand for no start time, no end time and the value 0.
            Assert.Equal("przebieg P - - - 1 P S1 - S2 - - Poc", Zapisane()[2]);

            // Reading the file again shows that "-" comes back as 0.0, the type as "ogolny" and
            // the entry as enabled with no WarunkiM.
            okno.CzytajZPliku(plik);
            Przebieg prz = sharedclass.ListaPrzebiegow[0];
            Assert.Equal(new object[] { "rozszerzony", "ogolny", "P", "-", "-", 0.0, "1", "P", "S1", "-", "S2", "Poc", 0, true },
                new object[] { prz.TypWpisu, prz.TypNumeru, string.Join(",", prz.Numer), prz.CzasP, prz.CzasK, prz.Op,
                    string.Join(",", prz.Odcinek), prz.Strona, string.Join(",", prz.Od), string.Join(",", prz.Przez),
                    string.Join(",", prz.Do), prz.Rodzaj, prz.WarunkiM.Count, prz.Wlaczony });
        }

        [Fact]
        public void ModyfikujPokazujeWpisIZachowujeWylaczenie()
        {
            // Entry 1 is disabled; both layouts are filled by the main window and saved unchanged.
            for (int wiersz = 0; wiersz < 4; wiersz++)
                WDialogu<FormPrzebieg>(() => Menu("lista_przebiegow", wiersz, "modyfikujToolStripMenuItem_Click"), fp => Klik(fp, "zapisz"));
            Assert.Equal(PELNY, Zapisane());
        }

        [Fact]
        public void KrotkiBezDefinicjiJestOdrzucony()
        {
            WDialogu<FormPrzebieg>(() => Uruchom("nowy_przebieg_Click"), fp =>
            {
                // A number type is chosen but no definition is selected, so the save has to be
                // refused with one message.
                fp.combox_ogolny.SelectedItem = "pociąg z dowolnym numerem";
                Assert.Equal(1, Komunikaty(fp, "zapisz"));
                Klik(fp, "anuluj");
            });
            Assert.Equal(PELNY, Zapisane());
        }
    }
}
