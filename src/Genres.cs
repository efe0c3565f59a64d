/*
 * One genre entry with id and name, held in Movie.genres.
 */
namespace GeneradorDeContenidosVIdeo
{
    class Genres
    {
        public int? id { get; set; }
        public string name { get; set; }
    }
}
