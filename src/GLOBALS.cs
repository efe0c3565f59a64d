/*
 * Holds process-wide settings: two duration and time values kept as text, two string options, and
 * minimum and maximum megabyte sizes for two kinds of content. Every value is a public static
 * field, and the instance get and set methods only read or replace those fields, so all instances
 * share one set of values.
 */
namespace GeneradorDeContenidosVIdeo
{
    class GLOBALS
    {
        /// <summary>
        /// Numbers are kept as text, and the setters store any string without parsing it.
        /// </summary>
        public static string _FragmentDuration = "18000";
        public static string _HlsTime = "10";
        public static string _SubTitles = "";
        public static string _noAppend = "";
        /// <summary>
        /// The setters do not compare a minimum with its maximum, so the order of each pair depends
        /// on the callers.
        /// </summary>
        public static int _MBsPeliculaMin = 143;
        public static int _MBsPeliculaMax = 1907;
        public static int _MBsTrailerMin = 15;
        public static int _MBsTrailerMax = 190;

        public string getFragmentDuration() { return GLOBALS._FragmentDuration; }
        /// <summary>
        /// A set through any instance changes what every other instance reads.
        /// </summary>
        public void setFragmentDuration(string newVal) { _FragmentDuration = newVal; }
        public string getHlsTime() { return _HlsTime; }
        public void setHlsTime(string newVal) { _HlsTime = newVal; }
        public string getSubTitles() { return _SubTitles; }
        public void setSubTitles(string newVal) { _SubTitles = newVal; }
        public string getNoAppend() { return _noAppend; }
        public void setNoAppend(string newVal) { _noAppend = newVal; }
        public int getMBsPeliculaMin() { return _MBsPeliculaMin; }
        public void setMBsPeliculaMin(int newVal) { _MBsPeliculaMin = newVal; }
        public int getMBsPeliculaMax() { return _MBsPeliculaMax; }
        public void setMBsPeliculaMax(int newVal) { _MBsPeliculaMax = newVal; }
        public int getMBsTrailerMin() { return _MBsTrailerMin; }
        public void setMBsTrailerMin(int newVal) { _MBsTrailerMin = newVal; }
        public int getMBsTrailerMax() { return _MBsTrailerMax; }
        public void setMBsTrailerMax(int newVal) { _MBsTrailerMax = newVal; }
    }
}
