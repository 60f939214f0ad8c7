/*
 * Checks the main window's file handling, entry lists and context menus against the expected lines
 * in PELNY. In those lines the definitions are at indices 0–1, the routes at 2–5 and the changes
 * at 6–9. Przebiegi and the Skip(6) checks depend on that order. Each menu test selects a row,
 * runs a handler and compares the saved result.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace anp.Tests
{
    public class FormGlownyTests : ZOknemGlownym
    {
        [Fact]
        public void OpcjeCzytajaPlikiAnpIScsIOtwierajaZakladki()
        {
            Pole(okno, "FileNameANP", "");
            string scs = plik + ".scs";
            // The asserts below require two sections, "1" and "2", in sorted order without
            // duplicates, and two signals, S1 and S2, also sorted. The "odc none 2" and "tor 9 9"
            // lines add nothing to either list.
            File.WriteAllLines(scs, new[] { "odc 2 1", "sygn S2 x", "blin S1", "odc none 2", "tor 9 9" });
            try
            {
                WybierzPlik(() => Uruchom("button4_Click"), scs);
                Assert.Equal(new[] { "1", "2" }, sharedclass.ListaOdcinkow);
                Assert.Equal(new[] { "S1", "S2" }, sharedclass.ListaSygnalizatorow);
                // The definitions tab stays disabled after reading only the .scs file and is
                // enabled only once the file itself has been read.
                Assert.False(Pole<TabPage>(okno, "tab_listadef").Enabled);

                WybierzPlik(() => Uruchom("Czytaj_plik_Click"), plik);
                Assert.Equal(4, Pole<ListView>(okno, "lista_przebiegow").Items.Count);
                Assert.True(Pole<TabPage>(okno, "tab_listadef").Enabled);
                Assert.True(Pole<TabPage>(okno, "tab_listazmian").Enabled);
                Assert.Equal(plik, Pole<string>(okno, "FileNameANP"));
            }
            finally
            {
                File.Delete(scs);
            }
        }

        [Fact]
        public void PlikZKazdymRodzajemWpisowZapisujeSieBezZmian()
        {
            // Deleted first so the comparison can only pass on what this save wrote.
            File.Delete(plik);
            Zapisz();
            Assert.Equal(PELNY, Zapisane());
        }

        [Fact]
        public void DefinicjaZeZlaLiczbaPolJestWDziennikuIPominieta()
        {
            Wczytaj("definiuj ZLA \"1 P S1 - S2 - Poc\"", PELNY[0]);
            Assert.Equal(new[] { "WJAZD_A" }, sharedclass.ListaDefiniuj.Select(def => def.Nazwa_Przebiegu));
            Assert.Contains("Linia: 1 \tDefinicja ma nieprawidłowy wpis", Pole<RichTextBox>(okno, "logs_box").Text);
        }

        [Fact]
        public void KasowanieDefinicjiWylaczaKrotkiPrzebiegINieRuszaRozszerzonych()
        {
            // Deleting WJAZD_A disables the one short route that uses it, PELNY[2], by prefixing
            // it with //ANPSTOP_. The extended routes stay as they were, and the log holds exactly
            // one WYŁĄCZONY line.
            Menu("lista_definicji", 0, "toolStripMenuItem6_Click");
            string[] oczekiwane = PELNY.Skip(1).ToArray();
            oczekiwane[1] = "//ANPSTOP_przebieg P 10:00 - - WJAZD_A";
            Assert.Equal(oczekiwane, Zapisane());
            string dziennik = Pole<RichTextBox>(okno, "logs_box").Text;
            Assert.Contains("!!! Przebieg nr 1 został WYŁĄCZONY", dziennik);
            Assert.Single(dziennik.Split('\n'), linia => linia.Contains("WYŁĄCZONY"));
        }

        [Fact]
        public void ListaPrzebiegowPokazujeRodzajIStroneWSwoichKolumnach()
        {
            ListView lista = Pole<ListView>(okno, "lista_przebiegow");
            ListViewItem rozszerzony = lista.Items[2];
            Assert.Equal("ManW", rozszerzony.SubItems[Kolumna(lista, "Rodzaj przebiegu")].Text);
            Assert.Equal("L", rozszerzony.SubItems[Kolumna(lista, "Strona przebiegu")].Text);
        }

        [Fact]
        public void MenuDefinicjiKopiujePrzenosiIKasuje()
        {
            // The copy gets the prefix KOPIA_ and goes after the last definition. It is then moved
            // up from row 2 to row 1, and row 0 is moved down. Finally row 0, now the copy, is
            // deleted, which restores PELNY exactly.
            string kopia = "definiuj KOPIA_WJAZD_A \"1,2 P S1 - S2 - - Poc\"";
            Menu("lista_definicji", 0, "toolStripMenuItem4_Click");
            Assert.Equal(new[] { PELNY[0], PELNY[1], kopia }, Zapisane().Take(3));
            Menu("lista_definicji", 2, "toolStripMenuItem8_Click");
            Assert.Equal(new[] { PELNY[0], kopia, PELNY[1] }, Zapisane().Take(3));
            Menu("lista_definicji", 0, "toolStripMenuItem9_Click");
            Assert.Equal(new[] { kopia, PELNY[0], PELNY[1] }, Zapisane().Take(3));
            Menu("lista_definicji", 0, "toolStripMenuItem6_Click");
            Assert.Equal(PELNY, Zapisane());
        }

        [Fact]
        public void MenuPrzebiegowKopiujeWlaczaPrzenosiIKasuje()
        {
            // Row 2 is copied to the end of the routes as a disabled line, and row 1, the disabled
            // one, is switched on. Moving row 3 up gives [wl, P2, P5, P4]... more precisely [P2,
            // wl, P5, P4], and moving row 0 down then gives [wl, P2, P5, P4]. Deleting row 4
            // removes the copy.
            string kopia = "//ANPSTOP_przebieg N - - 2 3,4 L S3 - S5 - - ManW";
            string wlaczony = "przebieg 1234,5678 - 12:30 1.5 WYJAZD_B";
            Menu("lista_przebiegow", 2, "kopiujToolStripMenuItem_Click");
            Assert.Equal(new[] { PELNY[2], PELNY[3], PELNY[4], PELNY[5], kopia }, Przebiegi());
            Menu("lista_przebiegow", 1, "włączWyłączWpisToolStripMenuItem_Click");
            Assert.Equal(new[] { PELNY[2], wlaczony, PELNY[4], PELNY[5], kopia }, Przebiegi());
            Menu("lista_przebiegow", 3, "przenieśćO1PozycjęWGÓRĘToolStripMenuItem_Click");
            Menu("lista_przebiegow", 0, "przenieśćO1PozycjęWDÓŁToolStripMenuItem_Click");
            Assert.Equal(new[] { wlaczony, PELNY[2], PELNY[5], PELNY[4], kopia }, Przebiegi());
            Menu("lista_przebiegow", 4, "kasujToolStripMenuItem_Click");
            Assert.Equal(new[] { wlaczony, PELNY[2], PELNY[5], PELNY[4] }, Przebiegi());
        }

        [Fact]
        public void MenuZmianPrzenosiIKasuje()
        {
            // Moving row 3 up gives [6, 7, 9, 8], and moving row 0 down then gives [7, 6, 9, 8].
            // Deleting row 1 leaves [7, 9, 8].
            Menu("lista_zmian", 3, "toolStripMenuItem15_Click");
            Menu("lista_zmian", 0, "toolStripMenuItem16_Click");
            Assert.Equal(new[] { PELNY[7], PELNY[6], PELNY[9], PELNY[8] }, Zapisane().Skip(6));
            Menu("lista_zmian", 1, "toolStripMenuItem14_Click");
            Assert.Equal(new[] { PELNY[7], PELNY[9], PELNY[8] }, Zapisane().Skip(6));
        }

        [Fact]
        public void JedynegoWpisuNieMoznaPrzeniescWGoreAniWDol()
        {
            // One definition, one route and one change, so each list has a single row, which can
            // move neither up nor down.
            Wczytaj(PELNY[0], PELNY[2], PELNY[6]);
            foreach (string[] menu in new[]
            {
                new[] { "lista_definicji", "toolStripMenuItem8", "toolStripMenuItem9" },
                new[] { "lista_przebiegow", "przenieśćO1PozycjęWGÓRĘToolStripMenuItem", "przenieśćO1PozycjęWDÓŁToolStripMenuItem" },
                new[] { "lista_zmian", "toolStripMenuItem15", "toolStripMenuItem16" },
            })
            {
                ListView widok = Pole<ListView>(okno, menu[0]);
                // The list's own tab is made current before its only row is selected and the two
                // move items are checked.
                Pole<TabControl>(okno, "tabControl1").SelectedTab = (TabPage)widok.Parent;
                widok.Items[0].Selected = true;
                Assert.False(Pole<ToolStripMenuItem>(okno, menu[1]).Enabled, menu[1]);
                Assert.False(Pole<ToolStripMenuItem>(okno, menu[2]).Enabled, menu[2]);
            }
        }

        private string[] Przebiegi()
        {
            // Skips the two definition lines and takes as many lines as there are routes, leaving
            // out the changes that follow them.
            return Zapisane().Skip(2).Take(sharedclass.ListaPrzebiegow.Count).ToArray();
        }

        private static int Kolumna(ListView lista, string naglowek)
        {
            // Single throws if no column, or more than one, has that header.
            return lista.Columns.Cast<ColumnHeader>().Single(kolumna => kolumna.Text == naglowek).Index;
        }
    }
}
