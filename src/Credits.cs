/*
 * Models the cast-and-crew response for one movie, which Funciones.GetCreditsInfoMovie
 * deserializes and the obtain* methods turn into comma-separated names. cast and crew start as
 * empty lists, so if a response omits them, or a failed download returns a new Credits, those
 * loops find nothing instead of a null list.
 */
using System.Collections.Generic;

namespace GeneradorDeContenidosVIdeo
{
    class Credits
    {
        public int id { get; set; }
        public List<Cast> cast { get; set; } = new List<Cast>();
        public List<Crew> crew { get; set; } = new List<Crew>();
    }
    class Crew
    {
        public string credit_id { get; set; }
        public string department { get; set; }
        public int gender { get; set; }
        public int id { get; set; }
        public string job { get; set; }
        public string name { get; set; }
        public string profile_path { get; set; }
    }
    class Cast
    {
        public bool adult { get; set; }
        public int gender { get; set; }
        public int id { get; set; }
        public string known_for_department { get; set; }
        public string name { get; set; }
        public string original_name { get; set; }
        public double popularity { get; set; }
        public string profile_path { get; set; }
        public int cast_id { get; set; }
        public string character { get; set; }
        public string credit_id { get; set; }
        public int order { get; set; }
    }
}
