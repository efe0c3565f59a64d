/*
 * getIDfromList returns the text before an entry's first comma, or the whole string when it has
 * none.
 */
using System;

namespace GeneradorDeContenidosVIdeo
{
    class Utilities
    {
        public Utilities() { }

        public string getIDfromList(string movie)
        {
            string[] separator = movie.Split(',');
            return separator[0];
        }
    }
}
