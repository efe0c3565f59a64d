/*
 * A production company's name and nullable id, as listed in Movie.production_companies.
 */
namespace GeneradorDeContenidosVIdeo
{
    class Production_Companies
    {
        public string name { get; set; }
        public int? id { get; set; }
    }
}
