using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program keeps its lists in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace anp.Tests
{
    /// <summary>
    /// The real main window with an ANP file read into it and set as the file every edit is
    /// saved to, and the station's names as an SCS file would give them.
    /// </summary>
    public abstract class ZOknemGlownym : IDisposable
    {
        /// <summary>
        /// Every entry kind; it reads and saves back unchanged.
        /// </summary>
        protected static readonly string[] PELNY =
        {
            "definiuj WJAZD_A \"1,2 P S1 - S2 - - Poc\"",
            "definiuj WYJAZD_B \"3 L S3 S4 S5 - - Man 7,8,X,P\"",
            "przebieg P 10:00 - - WJAZD_A",
            "//ANPSTOP_przebieg 1234,5678 - 12:30 1.5 WYJAZD_B",
            "przebieg N - - 2 3,4 L S3 - S5 - - ManW",
            "przebieg 4321 08:00 09:15 - 1 P S1 S4 S2 - - Poc 7,X,N",
            "zmiana A 10:00 - - 111 \"222 333\"",
            "zmiana B - - - \"111 112\" 222",
            "zmiana C 08:00 09:00 3 \"1 2\" \"3 4\"",
            "zmiana D - - - 111 222",
        };

        protected readonly FormGlowny okno = new FormGlowny();
        protected readonly string plik = Path.GetTempFileName();

        protected ZOknemGlownym()
        {
            sharedclass.ListaOdcinkow = new List<string> { "1", "2", "3", "7", "8", "A", "B" };
            sharedclass.ListaSygnalizatorow = new List<string> { "S1", "S2", "S3", "S4", "S5" };
            okno.Show();
            Wczytaj(PELNY);
            Pole<string>(okno, "FileNameANP", plik);
        }

        protected void Wczytaj(params string[] linie)
        {
            File.WriteAllLines(plik, linie);
            okno.CzytajZPliku(plik);
        }

        protected void Zapisz()
        {
            typeof(FormGlowny).GetMethod("ZapiszPlik", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, new object[] { plik });
        }

        protected string[] Zapisane()
        {
            return File.ReadAllLines(plik);
        }

        /// <summary>
        /// Opens the tab of one of the main window's lists, selects row wiersz and runs a
        /// handler of its menu.
        /// </summary>
        protected void Menu(string lista, int wiersz, string handler)
        {
            ListView widok = Pole<ListView>(okno, lista);
            Pole<TabControl>(okno, "tabControl1").SelectedTab = (TabPage)widok.Parent;
            widok.SelectedItems.Clear();
            widok.Items[wiersz].Selected = true;
            Uruchom(handler);
        }

        protected void Uruchom(string handler)
        {
            typeof(FormGlowny).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(okno, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs otworz, which opens a modal dialog of type T, and acts on the dialog once it
        /// shows. A dialog that the action leaves open is closed, so a failing test ends.
        /// </summary>
        protected static void WDialogu<T>(Action otworz, Action<T> dzialanie) where T : Form
        {
            Exception blad = null;
            bool bylo = false;
            Gdy(okno => okno is T, okno =>
            {
                bylo = true;
                try { dzialanie((T)okno); }
                catch (Exception e) { blad = e; }
                if (!okno.IsDisposed && okno.Visible)
                    okno.Close();
            }, otworz);
            if (blad != null)
                throw new Exception("W oknie " + typeof(T).Name, blad);
            Assert.True(bylo, typeof(T).Name + " nie został otwarty");
        }

        /// <summary>
        /// Clicks a dialog's button and counts the message boxes it shows, closing each.
        /// </summary>
        protected static int Komunikaty(Form dialog, string przycisk)
        {
            int ile = 0;
            Gdy(okno => okno.GetType().Assembly != typeof(FormGlowny).Assembly, okno => { ile++; okno.Close(); },
                () => Klik(dialog, przycisk));
            return ile;
        }

        private static void Gdy(Func<Form, bool> pasuje, Action<Form> dzialanie, Action wykonaj)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form okno = Application.OpenForms.Cast<Form>().FirstOrDefault(pasuje);
                if (okno == null)
                    return;
                timer.Stop();
                dzialanie(okno);
            };
            timer.Start();
            try { wykonaj(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Runs otworz, which opens a file dialog, and chooses sciezka in it as a user would:
        /// types the name and opens it.
        /// </summary>
        protected static void WybierzPlik(Action otworz, string sciezka)
        {
            Gdy(okno => okno.GetType().Assembly != typeof(FormGlowny).Assembly, okno =>
            {
                okno.Controls.OfType<ComboBox>().First(nazwa => nazwa.DropDownStyle == ComboBoxStyle.DropDown).Text = sciezka;
                ((Button)okno.AcceptButton).PerformClick();
            }, otworz);
        }

        protected static void Klik(Form dialog, string przycisk)
        {
            Pole<Button>(dialog, przycisk).PerformClick();
        }

        /// <summary>
        /// Picks (from a combo) or types (into a text box) each text into zrodlo and clicks the
        /// add button beside it.
        /// </summary>
        protected static void Dodaj(Form dialog, string zrodlo, string dodaj, params string[] teksty)
        {
            Control kontrolka = Pole<Control>(dialog, zrodlo);
            foreach (string tekst in teksty)
            {
                if (kontrolka is ComboBox)
                    ((ComboBox)kontrolka).SelectedItem = tekst;
                else
                    kontrolka.Text = tekst;
                Klik(dialog, dodaj);
            }
        }

        protected static T Pole<T>(object obiekt, string nazwa)
        {
            return (T)obiekt.GetType().GetField(nazwa, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obiekt);
        }

        protected static void Pole<T>(object obiekt, string nazwa, T wartosc)
        {
            obiekt.GetType().GetField(nazwa, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).SetValue(obiekt, wartosc);
        }

        public void Dispose()
        {
            okno.Close();
            File.Delete(plik);
        }
    }
}
