/*
 * Models a video listing for one movie, whose entries carry key, site and type. The list starts
 * empty so it can be looped when absent. The lowercase result is a separate type from Result.
 */
using System.Collections.Generic;

namespace GeneradorDeContenidosVIdeo
{
    class videos
    {
        public int? id { get; set; }
        public List<result> results { get; set; } = new List<result>();
    }
    class result
    {
        public string id { get; set; }
        public string iso_639_1 { get; set; }
        public string iso_3166_1 { get; set; }
        public string key { get; set; }
        public string name { get; set; }
        public string site { get; set; }
        public int? size { get; set; }
        public string type { get; set; }
    }
}
