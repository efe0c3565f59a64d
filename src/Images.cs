/*
 * Pairs a movie id with its backdrop and poster lists, both of mov.ImageGenial items.
 */
using System.Collections.Generic;

namespace GeneradorDeContenidosVIdeo
{
    class Images
    {
        public int id { get; set; }
        public List<GeneradorDeContenidosVIdeo.mov.ImageGenial> backdrops { get; set; }
        public List<GeneradorDeContenidosVIdeo.mov.ImageGenial> posters { get; set; }
    }
}
