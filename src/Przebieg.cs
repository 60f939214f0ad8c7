/*
 * Data holders for route entries: Przebieg and Definiuj share sides, kinds, section, from, to and
 * via lists, conditions and a comment. Przebieg adds times, numbers and an enabled flag; Definiuj
 * adds only a name.
 */
using System.Collections.Generic;

namespace anp
{
    class KlasaWspolnaDlaPrzebieguIdefiniuj
    {
        public string Strona, Rodzaj;
        public List<string> Odcinek = new List<string>();
        public List<string> Od = new List<string>();
        public List<string> Do = new List<string>();
        public List<string> Przez = new List<string>();

        public string Rezerwa1 = "-", Rezerwa2 = "-";

        public bool jestKomentarz = false;

        public List<string> WarunkiM = new List<string>();
        public string Komentarz = "";
    }

    class Przebieg : KlasaWspolnaDlaPrzebieguIdefiniuj
    {
        public string CzasP, CzasK;
        public double Op;


        public List<string> Numer = new List<string>();

        public string Nazwa_Przebiegu, TypWpisu, TypNumeru;

        public bool Wlaczony = true;

    }

    /// <summary>
    /// Route definition: a named route that short przebiegi refer to.
    /// </summary>
    class Definiuj : KlasaWspolnaDlaPrzebieguIdefiniuj
    {
        /// <summary>
        /// Lista_Definicji_JestJuzTakiPrzebieg and PodajIndeksWliscieDefinicji compare this name
        /// ignoring case, so two definitions differing only in case count as one.
        /// </summary>
        public string Nazwa_Przebiegu;
    }
}
