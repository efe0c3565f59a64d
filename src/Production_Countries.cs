/*
 * A production country's code and name; obtainCountries joins the names.
 */
namespace GeneradorDeContenidosVIdeo
{
    class Production_Countries
    {
        public string iso_3166_1 { get; set; }
        public string name { get; set; }
    }
}
