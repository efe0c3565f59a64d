/*
 * One spoken language entry, with a code and a name, held in Movie.spoken_languages.
 */
namespace GeneradorDeContenidosVIdeo
{
    class Spoken_Languages
    {
        public string iso_639_1 { get; set; }
        public string name { get; set; }
    }
}
