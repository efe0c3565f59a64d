/*
 * Gathers helper routines for the content generator: looking up a *.movie file by id, padding ids,
 * advancing a shared hh:mm:ss counter, emptying working folders, formatting sizes and fetching
 * movie data over HTTP. GetBasicInfoMovie and GetCreditsInfoMovie build URLs from the configured
 * urlApi and pass them to _download_serialized_json_data. That method returns an empty instance
 * instead of throwing when both download attempts fail. The obtain* methods then flatten the
 * resulting Credits or Movie into comma-separated text. The elapsed-time fields are static, so
 * every instance advances the same clock.
 */
using System.Diagnostics;
using System.IO;
using Newtonsoft.Json;
using System.Net;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using WMPLib;

namespace GeneradorDeContenidosVIdeo
{
    class Funciones
    {
        /// <summary>
        /// Read once from app settings when the type initializes; the request builders append
        /// "movie/" directly, so the stored value is used exactly as a prefix.
        /// </summary>
        static string urlApi = ConfigurationManager.AppSettings["urlApi"];

        #region "Obtener Keys y Añadirlos a Movie File"
        /// <summary>
        /// Strips ".movie" from each file name and compares it case-sensitively with the id,
        /// stopping at the first match; DirectoryInfo.GetFiles throws if the folder does not exist.
        /// </summary>
        public bool BuscarIDMovie(string _rutaFinal, string _idComplete)
        {
            var isFound = false;
            DirectoryInfo d = new DirectoryInfo(_rutaFinal);
            FileInfo[] Files = d.GetFiles("*.movie");
            foreach (FileInfo file in Files)
            {
                if (_idComplete == file.Name.Replace(".movie", ""))
                {
                    Debug.WriteLine("file.Name: " + file.Name);
                    isFound = true;
                    break;
                }
            }

            return isFound;
        }
        #endregion

        /// <summary>
        /// Pads short ids so the result is nine characters: "123" gives k = 6, the loop adds 5
        /// zeros to make "00000123", and the leading "1" makes "100000123"; ids of nine or more
        /// characters just get "1" prepended.
        /// </summary>
        public string CompleteIdwOneAndZeros(string id)
        {

            string cad = "";
            int k = 9 - id.Length;

            if (k > 0)
            {
                for (int i = 0; i < k - 1; i++)
                    cad += "0";

                id = cad + id;
            }
            id = "1" + id;

            return id;
        }

        #region "Obtener tiempo transcurrido"
        /// <summary>
        /// Shared by all callers and never reset here, so the count continues from wherever earlier
        /// calls left it.
        /// </summary>
        public static int _hh, _mm, _ss;

        /// <summary>
        /// Each call adds one second before formatting; from 00:59:59 the seconds wrap to 0, the
        /// minutes reach 60 and wrap, and the hour becomes 1, giving "01:00:00". Hours are not
        /// wrapped.
        /// </summary>
        public static string tiempoTranscurrido()
        {
            string cad = "";

            _ss++;

            if (_ss == 60)
            {
                _ss = 0;
                _mm++;
            }
            if (_mm == 60)
            {
                _mm = 0;
                _hh++;
            }

            if (_hh.ToString().Length == 1)
                cad += "0" + _hh.ToString();
            else
                cad += _hh.ToString();

            if (_mm.ToString().Length == 1)
                cad += ":0" + _mm.ToString();
            else
                cad += ":" + _mm.ToString();

            if (_ss.ToString().Length == 1)
                cad += ":0" + _ss.ToString();
            else
                cad += ":" + _ss.ToString();

            return cad;
        }
        #endregion

        #region "Borrar carpetas"
        /// <summary>
        /// Divides in float, so the result carries float precision; 1048576 bytes gives 1.0.
        /// </summary>
        public double ConvertBytesToMegabytes(long bytes)
        {
            return (bytes / 1024f) / 1024f;
        }

        /// <summary>
        /// The multiplication is done in long and only then widened to double.
        /// </summary>
        public double ConvertMegabytesToBytes(long megabytes)
        {
            return megabytes * 1024 * 1024;
        }

        /// <summary>
        /// Deletes the folder's contents but keeps the folder; the first exception ends the loop,
        /// leaving later entries in place, and is only written to debug output. borrarDestino and
        /// borrarKeys repeat this logic with a different message.
        /// </summary>
        public void borrarOrigen(string rutaOrigen)
        {
            try
            {
                var dir = new DirectoryInfo(rutaOrigen);

                foreach (FileInfo file in dir.EnumerateFiles())
                {
                    file.Delete();
                }

                foreach (DirectoryInfo subDirectory in dir.EnumerateDirectories())
                {
                    subDirectory.Delete(true);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("No se borró orígen: " + ex.Message);
            }
        }

        public void borrarDestino(string rutaDestino)
        {
            try
            {
                var dir = new DirectoryInfo(rutaDestino);

                foreach (FileInfo file in dir.EnumerateFiles())
                {
                    file.Delete();
                }

                foreach (DirectoryInfo subDirectory in dir.EnumerateDirectories())
                {
                    subDirectory.Delete(true);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("No se borró destino: " + ex.Message);
            }
        }

        public void borrarKeys(string rutaKeys)
        {
            try
            {
                var dir = new DirectoryInfo(rutaKeys);

                foreach (FileInfo file in dir.EnumerateFiles())
                {
                    file.Delete();
                }

                foreach (DirectoryInfo subDirectory in dir.EnumerateDirectories())
                {
                    subDirectory.Delete(true);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("No se borró keys: " + ex.Message);
            }
        }

        /// <summary>
        /// Deletes only the one keys file for movID; the path is built by plain concatenation, so
        /// rutaKeys must already end with a separator.
        /// </summary>
        public void borrarKeys(string rutaKeys, string movID)
        {
            try
            {
                if (File.Exists(rutaKeys + movID + "_Keys.txt"))
                {
                    File.Delete(rutaKeys + movID + "_Keys.txt");
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("No se borró keys: " + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Each pass records the exact quotient before the integer division truncates bytes:
        /// 1572864 gives 1536 and then 1.5, stopping at index 2, so the result is "1.5 MB". Values
        /// under 1024 skip the loop and are shown in B.
        /// </summary>
        public string FormatBytes(long bytes)
        {
            string[] Suffix = { "B", "KB", "MB", "GB", "TB" };
            int i;
            double dblSByte = bytes;

            for (i = 0; i < Suffix.Length && bytes >= 1024; i++, bytes /= 1024)
            {
                dblSByte = bytes / 1024.0;
            }

            return string.Format("{0:0.##} {1}", dblSByte, Suffix[i]);
        }

        #region "Obtener Movie Info"

        /// <summary>
        /// Tries the download twice; if both attempts fail, json_data stays empty and a freshly
        /// constructed T is returned, so callers get default field values instead of an exception.
        /// </summary>
        public T _download_serialized_json_data<T>(string url) where T : new()
        {
            using (var w = new WebClient())
            {
                var json_data = string.Empty;

                // attempt to download JSON data as a string
                try
                {
                    // SecurityProtocol is process-wide, so the setting also applies to later
                    // requests, including those from _download_txt.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    json_data = w.DownloadString(url);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("ERROR Nivel1 - ex: " + ex.Message);
                    Debug.WriteLine("ERROR Nivel1: Nuevo intento...");

                    try
                    {
                        // The retry reuses the same WebClient immediately, with no delay.
                        json_data = w.DownloadString(url);
                    }
                    catch (Exception ex2)
                    {
                        Debug.WriteLine("ERROR Nivel2 - ex2: " + ex2.Message);
                    }
                }
                // if string with JSON data is not empty, deserialize it to class and return its instance 
                return !string.IsNullOrEmpty(json_data) ? JsonConvert.DeserializeObject<T>(json_data) : new T();
            }
        }

        /// <summary>
        /// Decodes the body as UTF-8 and makes no retry; an error returns "", which the caller
        /// cannot tell apart from an empty response.
        /// </summary>
        public string _download_txt(string url)
        {
            using (var w = new WebClient())
            {
                try
                {
                    w.Encoding = Encoding.UTF8;
                    return w.DownloadString(url);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("ERROR _download_txt - ex: " + ex.Message);
                    return "";
                }
            }
        }

        public Movie GetBasicInfoMovie(string id, string Idioma)
        {
            // Idioma is appended to the query without URL encoding, so it must already be a valid
            // language code.
            var urlGetMovie = urlApi + "movie/" + id + "?api_key=YOUR_TMDB_API_KEY&language=" + Idioma;
            return _download_serialized_json_data<Movie>(urlGetMovie);
        }

        public Credits GetCreditsInfoMovie(string id)
        {
            // This request carries no language parameter, so names come back in the API's default
            // language.
            var urlGetCreditsMovie = urlApi + "movie/" + id + "/credits?api_key=YOUR_TMDB_API_KEY";
            return _download_serialized_json_data<Credits>(urlGetCreditsMovie);
        }

        /// <summary>
        /// Reinterprets text by taking its bytes in the default code page and decoding them as
        /// UTF-8; with Windows-1252, "Ã©" becomes "é". Empty input is replaced with a space, so the
        /// result is never empty.
        /// </summary>
        public string EncodeToUTF8(string txt)
        {

            var bytes = Encoding.Default.GetBytes(txt == "" ? " " : txt);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// A round trip through UTF-8 bytes leaves valid text unchanged; unpaired surrogates come
        /// back as U+FFFD.
        /// </summary>
        public string ReEncodeToUTF8(string txt)
        {
            var bytes = Encoding.UTF8.GetBytes(txt);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Joins every cast name in list order with ", " and then cuts the final separator, so
        /// ["A","B"] gives "A, B" and an empty cast gives "".
        /// </summary>
        public string obtainActors(Credits cred)
        {
            var actors = "";
            foreach (var item in cred.cast)
            {
                actors = actors + item.name + ", ";
            }

            if (actors.Length != 0) { actors = actors.Remove(actors.Length - 2, 2); }

            return actors;
        }

        /// <summary>
        /// Matches job exactly and case-sensitively, so a credit listed as "director" is skipped;
        /// several directors are joined by commas.
        /// </summary>
        public string obtainDirector(Credits cred)
        {
            var directors = "";
            foreach (var item in cred.crew)
                if (item.job == "Director") directors = directors + item.name + ", ";

            if (directors.Length != 0) directors = directors.Remove(directors.Length - 2, 2);
            return directors;
        }

        /// <summary>
        /// Uses the same joining as obtainDirector, keeping only the credits whose job is "Original
        /// Music Composer".
        /// </summary>
        public string obtainMusicians(Credits cred)
        {
            var musicians = "";
            foreach (var item in cred.crew)
                if (item.job == "Original Music Composer") musicians = musicians + item.name + ", ";

            if (musicians.Length != 0) musicians = musicians.Remove(musicians.Length - 2, 2);
            return musicians;
        }

        /// <summary>
        /// Uses the same joining, keeping only the credits whose job is exactly "Screenplay".
        /// </summary>
        public string obtainScreenplay(Credits cred)
        {
            var screenplay = "";
            foreach (var item in cred.crew)
                if (item.job == "Screenplay") screenplay = screenplay + item.name + ", ";

            if (screenplay.Length != 0) screenplay = screenplay.Remove(screenplay.Length - 2, 2);
            return screenplay;
        }

        /// <summary>
        /// Relies on production_countries defaulting to an empty list, so a Movie whose download
        /// failed yields "".
        /// </summary>
        public string obtainCountries(Movie mov)
        {
            var countries = "";
            foreach (var item in mov.production_countries)
                countries = countries + item.name + ", ";

            if (countries.Length != 0) countries = countries.Remove(countries.Length - 2, 2);
            return countries;
        }
        #endregion
    }
}
