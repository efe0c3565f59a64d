/*
 * One page of search results with paging counts; results is null when absent.
 */
using System.Collections.Generic;

namespace GeneradorDeContenidosVIdeo
{
    class Search
    {
        public int page { get; set; }
        public int total_results { get; set; }
        public int total_pages { get; set; }
        public List<Result> results { get; set; }
    }
}
