using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace anp
{
    class sharedclass
    {
        /// <summary>
        /// Compares names ignoring case through current-culture ToLower; a null name throws.
        /// </summary>
        public static bool Lista_Definicji_JestJuzTakiPrzebieg(string nazwa_przebiegu)
        {
            foreach (var elem in ListaDefiniuj)
            {
                if (elem.Nazwa_Przebiegu.ToLower().Equals(nazwa_przebiegu.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// First matching index, or -1 when none, with the same case rule.
        /// </summary>
        public static int PodajIndeksWliscieDefinicji(string nazwa_przebiegu)
        {
            for (int index = 0; index < ListaDefiniuj.Count; index++)
            {
                if (ListaDefiniuj[index].Nazwa_Przebiegu.ToLower().Equals(nazwa_przebiegu.ToLower()))
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Static, so the whole program shares these lists.
        /// </summary>
        public static List<Przebieg> ListaPrzebiegow = new List<Przebieg>();
        public static List<Definiuj> ListaDefiniuj = new List<Definiuj>();
        public static List<Change> ListaZmian = new List<Change>();

        public static List<string> ListaOdcinkow = new List<string>();
        public static List<string> ListaSygnalizatorow = new List<string>();

        public static string PrzebiegTrybWstawiania = "";
        /// <summary>
        /// -1 pairs with the empty string above as the unset state.
        /// </summary>
        public static int PrzebiegTrybWstawianiaIndex = -1;

        /// <summary>
        /// Puts a dialog's entry into its list: in place of entry index when edited, at
        /// PrzebiegTrybWstawianiaIndex in the "up" and "down" modes, else at the end.
        /// </summary>
        public static void WstawWpis<T>(List<T> lista, T wpis, bool edytowany, int index)
        {
            if (edytowany)
                lista[index] = wpis;
            else if (PrzebiegTrybWstawiania.Equals("up") || PrzebiegTrybWstawiania.Equals("down"))
                lista.Insert(PrzebiegTrybWstawianiaIndex, wpis);
            else
                lista.Add(wpis);
        }

        /// <summary>
        /// Wires a dialog's list: the add button appends the text typed or picked in zrodlo (an
        /// empty text is not added) and the remove button drops the selected item.
        /// </summary>
        public static void PolaczListe(Control zrodlo, Button dodaj, ListView lista, Button kasuj)
        {
            dodaj.Click += (sender, e) =>
            {
                string tekst = zrodlo.Text.Trim();
                if (tekst.Length > 0)
                    lista.Items.Add(tekst);
            };
            kasuj.Click += (sender, e) =>
            {
                if (lista.SelectedItems.Count > 0)
                    lista.Items.RemoveAt(lista.SelectedItems[0].Index);
            };
        }

        /// <summary>
        /// The same for a list picked from the station's names: they fill the picker first.
        /// </summary>
        public static void PolaczListe(ComboBox wybor, List<string> nazwy, Button dodaj, ListView lista, Button kasuj)
        {
            wybor.Items.AddRange(nazwy.ToArray());
            PolaczListe(wybor, dodaj, lista, kasuj);
        }

        /// <summary>
        /// The texts of a dialog list's items, in order.
        /// </summary>
        public static List<string> Teksty(ListView lista)
        {
            return lista.Items.Cast<ListViewItem>().Select(item => item.Text).ToList();
        }

        /// <summary>
        /// Wires a time radio pair: the picker is enabled only while its "no time" radio is not
        /// checked.
        /// </summary>
        public static void PolaczCzas(RadioButton brak, DateTimePicker czas)
        {
            czas.Enabled = !brak.Checked;
            brak.CheckedChanged += (sender, e) => czas.Enabled = !brak.Checked;
        }

        /// <summary>
        /// A time as the file writes it: '-' while the "no time" radio is checked, else HH:mm.
        /// </summary>
        public static string Czas(RadioButton brak, DateTimePicker czas)
        {
            return brak.Checked ? "-" : czas.Value.ToString("HH:mm");
        }
    }
}
