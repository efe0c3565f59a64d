using System.Collections.Generic;

namespace GeneradorDeContenidosVIdeo
{
    /// <summary>
    /// The videos endpoint response; results can be empty.
    /// </summary>
    class videos
    {
        public int? id { get; set; }
        public List<result> results { get; set; } = new List<result>();
    }
}
