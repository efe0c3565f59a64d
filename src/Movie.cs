/*
 * Target of GetBasicInfoMovie's JSON; the obtain* helpers and the form read its fields to fill the
 * generated content.
 */
using System.Collections.Generic;

namespace GeneradorDeContenidosVIdeo
{
    /// <summary>
    /// Movie details from the database. Nullable fields stay null when missing; the lists read
    /// by the form stay empty.
    /// </summary>
    class Movie
    {
        public bool? adult { get; set; }
        public string backdrop_path { get; set; }
        /// <summary>
        /// Typed as object, so the deserializer stores whatever JSON shape arrives.
        /// </summary>
        public object belongs_to_collection { get; set; }
        public int? budget { get; set; }
        public List<Genres> genres { get; set; } = new List<Genres>();
        public string homepage { get; set; }
        public int? id { get; set; }
        public string imdb_id { get; set; }
        public string original_language { get; set; }
        public string original_title { get; set; }
        public string overview { get; set; }
        public decimal? popularity { get; set; }
        public string poster_path { get; set; }
        /// <summary>
        /// Unlike genres and production_countries, this list has no initializer and is null when
        /// absent; spoken_languages is the same.
        /// </summary>
        public List<Production_Companies> production_companies { get; set; }
        public List<Production_Countries> production_countries { get; set; } = new List<Production_Countries>();
        public string release_date { get; set; }
        /// <summary>
        /// A plain long instead of a nullable, so a missing revenue reads as 0 and cannot be told
        /// apart from a real zero.
        /// </summary>
        public long revenue { get; set; }
        public int? runtime { get; set; }
        public List<Spoken_Languages> spoken_languages { get; set; }
        public string status { get; set; }
        public string tagline { get; set; }
        public string title { get; set; }
        public bool? video { get; set; }
        public decimal? vote_average { get; set; }
        public int? vote_count { get; set; }
    }
}
