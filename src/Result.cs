/*
 * One search hit within Search.results. Unlike Movie, its numbers and flags are non-nullable, so
 * absent fields read as 0 or false. Genres arrive only as numeric ids in genre_ids.
 */
namespace GeneradorDeContenidosVIdeo
{
    class Result
    {
        public string poster_path { get; set; }
        public bool adult { get; set; }
        public string overview { get; set; }
        public string release_date { get; set; }
        public int[] genre_ids { get; set; }
        public int id { get; set; }
        public string original_title { get; set; }
        public string original_language { get; set; }
        public string title { get; set; }
        public string backdrop_path { get; set; }
        public decimal popularity { get; set; }
        public int vote_count { get; set; }
        public bool video { get; set; }
        public decimal vote_average { get; set; }
    }
}
