/*
 * Checks the definition dialog by opening it through the main window, filling its controls,
 * pressing its buttons and comparing the saved lines with the expected ones. The cases cover
 * insertion below a selected row, a refused name clash, unchanged saves of existing definitions,
 * and a refused definition without an end signal. Each refused save must produce exactly one
 * message and leave the saved lines equal to PELNY.
 */
using System.Linq;
using Xunit;

namespace anp.Tests
{
    public class FormDefiniujTests : ZOknemGlownym
    {
        [Fact]
        public void NowaDefinicjaPonizejLadujeZaZaznaczona()
        {
            // Only the first definition is loaded, so the new one, opened on row 0, has to appear
            // as the second line.
            Wczytaj(PELNY[0]);
            WDialogu<FormDefiniuj>(() => Menu("lista_definicji", 0, "toolStripMenuItem3_Click"), fd =>
            {
                fd.RouteNameTextBox.Text = "WYJAZD_B";
                fd.strona_przebiegu.SelectedItem = "lewa";
                fd.RouteTypeComboBox.SelectedItem = "manewrowy";
                Dodaj(fd, "wybor_odcinek", "dodaj_odcinek", "3");
                Dodaj(fd, "wybor_sygnpocz", "dodaj_sygnpocz", "S3");
                Dodaj(fd, "wybor_sygnposr", "dodaj_sygnposr", "S4");
                Dodaj(fd, "wybor_sygnkoniec", "dodaj_sygnkoniec", "S5");
                Dodaj(fd, "wybor_mijanki", "dodaj_mijanki", "7", "8");
                fd.textBox1.Text = "X";
                fd.comboBox3.SelectedItem = "parzysty";
                Klik(fd, "zapisz");
            });
            // The inputs map to the fields in order: section 3, "lewa" as L, signals S3, S4 and
            // S5, "manewrowy" as Man, and the last field 7,8,X,P built from the two selected
            // sections, the text X and "parzysty" as P.
            Assert.Equal(new[] { PELNY[0], "definiuj WYJAZD_B \"3 L S3 S4 S5 - - Man 7,8,X,P\"" }, Zapisane());
        }

        [Fact]
        public void NazwaInnejDefinicjiJestOdrzuconaAWlasnaPrzyjeta()
        {
            WDialogu<FormDefiniuj>(() => Uruchom("def_nowa_Click"), fd =>
            {
                // Differs from the existing WJAZD_A only in letter case, yet the save still has to
                // be refused with one message.
                fd.RouteNameTextBox.Text = "wjazd_a";
                fd.strona_przebiegu.SelectedItem = "prawa";
                fd.RouteTypeComboBox.SelectedItem = "pociągowy";
                Dodaj(fd, "wybor_odcinek", "dodaj_odcinek", "1");
                Dodaj(fd, "wybor_sygnpocz", "dodaj_sygnpocz", "S1");
                Dodaj(fd, "wybor_sygnkoniec", "dodaj_sygnkoniec", "S2");
                Assert.Equal(1, Komunikaty(fd, "zapisz"));
                Klik(fd, "anuluj");
            });
            Assert.Equal(PELNY, Zapisane());

            // Modyfikuj shows every field of the definition, so saving it unchanged is accepted
            // and gives the same line.
            for (int wiersz = 0; wiersz < 2; wiersz++)
                WDialogu<FormDefiniuj>(() => Menu("lista_definicji", wiersz, "toolStripMenuItem5_Click"), fd => Klik(fd, "zapisz"));
            // Rows 0 and 1 are both definitions in PELNY, so each one is reopened and saved
            // unchanged.
            Assert.Equal(PELNY, Zapisane());
        }

        [Fact]
        public void DefinicjaBezSygnalizatoraKoncowegoJestOdrzucona()
        {
            WDialogu<FormDefiniuj>(() => Menu("lista_definicji", 1, "toolStripMenuItem5_Click"), fd =>
            {
                // Removes the row's first end signal; the single message shows that the definition
                // then has none.
                fd.view_sygnkoniec.Items[0].Selected = true;
                Klik(fd, "kasuj_sygnkoniec");
                Assert.Equal(1, Komunikaty(fd, "zapisz"));
                Klik(fd, "anuluj");
            });
            Assert.Equal(PELNY, Zapisane());
        }
    }
}
