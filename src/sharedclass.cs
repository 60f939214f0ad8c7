using System;
using System.Collections.Generic;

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
        public static List<Zmiana> ListaZmian = new List<Zmiana>();

        public static List<string> ListaOdcinkow = new List<string>();
        public static List<string> ListaSygnalizatorow = new List<string>();

        public static string PrzebiegTrybWstawiania = "";
        /// <summary>
        /// -1 pairs with the empty string above as the unset state.
        /// </summary>
        public static int PrzebiegTrybWstawianiaIndex = -1;
    }
}
