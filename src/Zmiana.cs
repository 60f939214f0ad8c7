/*
 * Holds a change entry: start and end times, Op, sections and two number lists, kept in
 * sharedclass.ListaZmian.
 */
using System.Collections.Generic;

namespace anp
{
    class Change
    {
        public string CzasP, CzasK;
        public double Op;
        public List<string> Odcinek = new List<string>();
        public List<string> Numer1 = new List<string>();
        public List<string> Numer2 = new List<string>();
    }
}
