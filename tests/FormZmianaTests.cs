/*
 * Drives the FormZmiana dialog from the main window's handlers and checks the lines then saved to
 * the ANP file: one adds an entry, one edits an entry and one is refused.
 */
using System;
using Xunit;

namespace anp.Tests
{
    public class FormZmianaTests : ZOknemGlownym
    {
        [Fact]
        public void NowaZmianaPowyzejLadujePierwsza()
        {
            Wczytaj(PELNY[9]);
            WDialogu<FormZmiana>(() => Menu("lista_zmian", 0, "toolStripMenuItem10_Click"), fz =>
            {
                Dodaj(fz, "wybor_odcinek", "dodaj_odcinek", "A", "B");
                fz.radioButton8.Checked = true;
                fz.dateTimePicker2.Value = DateTime.Today.AddHours(10);
                fz.textBox2.Text = "1.5";
                // The empty text adds nothing: the saved entry quotes only 111 and 112 together.
                Dodaj(fz, "textBox_starynr", "dodaj_starynr", "111", "", "112");
                Dodaj(fz, "textBox_nowynr", "dodaj_nowynr", "222");
                Klik(fz, "zapisz");
            });
            // Adding from row 0 saves the new entry before the one already loaded.
            Assert.Equal(new[] { "zmiana A,B 10:00 - 1.5 \"111 112\" 222", PELNY[9] }, Zapisane());
        }

        [Fact]
        public void ModyfikacjaZastepujeTylkoTenWpis()
        {
            Wczytaj(PELNY[8], PELNY[6]);
            WDialogu<FormZmiana>(() => Menu("lista_zmian", 1, "toolStripMenuItem13_Click"), fz =>
            {
                // Row 1 holds PELNY[6], so dropping its second new number, 333, leaves a lone
                // unquoted 222 while PELNY[8] stays unchanged.
                fz.view_nowynrpoc.Items[1].Selected = true;
                Klik(fz, "kasuj_nowynr");
                Klik(fz, "zapisz");
            });
            Assert.Equal(new[] { PELNY[8], "zmiana A 10:00 - - 111 222" }, Zapisane());
        }

        [Fact]
        public void ZmianaBezNowegoNumeruJestOdrzucona()
        {
            Wczytaj(PELNY[9]);
            WDialogu<FormZmiana>(() => Uruchom("zmiana_nowa_Click"), fz =>
            {
                Dodaj(fz, "wybor_odcinek", "dodaj_odcinek", "A");
                Dodaj(fz, "textBox_starynr", "dodaj_starynr", "111");
                // With no new number, saving shows exactly one message box and leaves the dialog
                // open, so the file keeps only the loaded line.
                Assert.Equal(1, Komunikaty(fz, "zapisz"));
                Assert.True(fz.Visible);
                Klik(fz, "anuluj");
            });
            Assert.Equal(new[] { PELNY[9] }, Zapisane());
        }
    }
}
