/*
 * Produces the pieces of one movie package on disk. GenJsonFile writes the movie's metadata as
 * JSON, and the Obtain*FilesList methods list the .jpg, .vtt and .mp4 files in a folder. Other
 * methods download images, draw text onto an image, copy template subtitle files, write the key
 * file, fetch a trailer with yt-dlp and record keys in ms3_server_config.json and nodrm.txt.
 * Folder paths are read once from the application settings into static fields and joined to file
 * names by plain concatenation. Random digit strings come from a cryptographic generator.
 */
using System.IO;
using Newtonsoft.Json;
using System.Net;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Diagnostics;
using System.Configuration;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using GeneradorDeContenidosVIdeo.mov;

namespace GeneradorDeContenidosVIdeo
{
    class gen_Funciones
    {
        Funciones Func = new Funciones();
        /// <summary>
        /// Read once, when the type is first used, so later changes to the settings do not reach
        /// these fields. A missing key leaves null, which turns into an empty prefix when
        /// concatenated.
        /// </summary>
        static string rutaOrigen = ConfigurationManager.AppSettings["rutaOrigen"];
        static string rutaDestino = ConfigurationManager.AppSettings["rutaDestino"];
        static string rutaStuff = ConfigurationManager.AppSettings["rutaStuff"];
        static string rutaKeys = ConfigurationManager.AppSettings["rutaKeys"];
        static string rutaYtd = ConfigurationManager.AppSettings["rutaYtd"];
        static string rutaFinal = ConfigurationManager.AppSettings["rutaFinal"];
        static string urlApi = ConfigurationManager.AppSettings["urlApi"];
        /// <summary>
        /// Static, so every instance shares it; GenJsonFile clears and refills it on each call.
        /// </summary>
        protected static List<string> langvttsNames = new List<string>();
        /// <summary>
        /// One generator per instance, reused on every HexIDorKeyCreate call.
        /// </summary>
        RandomNumberGenerator r = RandomNumberGenerator.Create();

        #region "Generar Archivos y/o Directorios"

        /// <summary>
        /// Builds a MovieContract from the given fields and serializes it to fileDir. It returns
        /// true on success and otherwise lets the exception reach the caller, so it never returns
        /// false. id and year have to be numeric strings.
        /// </summary>
        public bool GenJsonFile(string fileDir, string id, string director, int duration,
                                string genres, string cast, string country, string music, string name, string punct,
                                string script, string summary, List<string> sbsvtts, string year, string output, string lang,
                                string rate, string userId, string vidformat)
        {
            var rateJson = "";

            try
            {
                langvttsNames.Clear();

                // The file is created before any field is checked, so a bad id or year leaves an
                // empty file behind at fileDir, closed on the way out.
                using var fileStream = File.Create(fileDir);
                MovieContract myMv = new MovieContract();

                // Lists the .vtt files directly in rutaOrigen. The extension is compared exactly,
                // so files ending in .VTT are left out.
                var subtitulos = new DirectoryInfo(rutaOrigen ?? "").GetFiles().Where(x => x.Extension == ".vtt").ToList();
                foreach (var item in subtitulos)
                {
                    // Keeps the first two characters of each name: es-ES.vtt becomes es.
                    langvttsNames.Add(item.Name.Remove(2, item.Name.Length - 2));
                }

                myMv.cast = cast;
                myMv.country = country;
                myMv.director = director;
                myMv.duration = duration;
                myMv.genre = genres;
                // Convert.ToInt32 throws FormatException for text such as 12a and returns 0 for
                // null.
                myMv.id = Convert.ToInt32(id);
                // Image paths are built from the id; id 42 gives /vod/movies/42/image.jpg and
                // /vod/movies/42/trailer_image.jpg.
                myMv.image = "/vod/movies/" + id + "/image.jpg";
                myMv.image_trailer = "/vod/movies/" + id + "/trailer_image.jpg";
                myMv.lang = lang;
                myMv.music = music;
                myMv.name = name;

                // An empty rate becomes 8.8, and the same value fills both rate and score. A null
                // rate is not equal to the empty string, so it is passed on as null.
                if (rate != "")
                {
                    rateJson = rate;
                }
                else
                {
                    rateJson = "8.8";
                }

                myMv.rate = rateJson;
                myMv.score = rateJson;
                myMv.script = script;
                myMv.sinopsis = summary;
                myMv.small_image = "/vod/movies/" + id + "//small_image.jpg";

                // For streaming the source names a playlist built from the id:
                // /vod/movies/42/42_android//42_video.m3u8. Otherwise output is appended, so
                // output 42.mp4 gives /vod/movies/42/42_android//42.mp4.
                if (vidformat == "streaming")
                {
                    myMv.source = "/vod/movies/" + id + "/" + id + "_android//" + id + "_video.m3u8";
                    myMv.source2 = "/vod/movies/" + id + "/" + id + "_android//" + id + "_video.m3u8";
                }
                else
                {
                    myMv.source = "/vod/movies/" + id + "/" + id + "_android//" + output;
                    myMv.source2 = "/vod/movies/" + id + "/" + id + "_android//" + output;
                }

                myMv.subs = sbsvtts;
                myMv.trailer = "/vod/movies/" + id + "/" + id + "_trailer//" + id + "_trailer.mp4";
                myMv.year = Convert.ToInt32(year);

                var serializer = new DataContractJsonSerializer(typeof(MovieContract));
                // The serializer writes JSON according to MovieContract's data contract, straight
                // into the file created above.
                serializer.WriteObject(fileStream, myMv);
                fileStream.Flush();
                fileStream.Close();

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns 32 decimal digits, each drawn from SecureDigit, so the string is always 32
        /// characters long and holds only 0 to 9.
        /// </summary>
        public string HexIDorKeyCreate()
        {
            int numRef = 0;
            string strHex = "";

            for (int i = 0; i < 32; i++)
            {
                numRef = SecureDigit(r);
                strHex = strHex + numRef.ToString();
            }
            return strHex;
        }

        /// <summary>
        /// Same output form as HexIDorKeyCreate, but it creates a new generator on each call
        /// instead of using the instance's.
        /// </summary>
        public string HexIDorKeyCreate_OLD()
        {
            int numRef = 0;
            string strHex = "";
            RandomNumberGenerator Randomizer = RandomNumberGenerator.Create();

            for (int i = 0; i < 32; i++)
            {
                numRef = SecureDigit(Randomizer);
                strHex = strHex + numRef.ToString();
            }
            return strHex;
        }

        /// <summary>
        /// Rejection sampling: bytes 250 to 255 are drawn again, so the 250 accepted values split
        /// evenly, 25 per digit. Example: byte 137 gives 7, and byte 253 is discarded.
        /// </summary>
        private static int SecureDigit(RandomNumberGenerator rng)
        {
            byte[] buffer = new byte[1];
            do
            {
                rng.GetBytes(buffer);
            } while (buffer[0] >= 250);
            return buffer[0] % 10;
        }

        /// <summary>
        /// Reads every .jpg directly in path, opening each one as a bitmap to get its size, and
        /// returns them largest file first. A .jpg that is not a valid image makes Bitmap throw,
        /// and the whole call fails.
        /// </summary>
        public List<ImageInfo> ObtainImageFilesList(string path)
        {
            List<ImageInfo> fileList = new List<ImageInfo>();
            List<string> files = Directory.GetFiles(path).ToList();

            foreach (var file in files)
            {
                if (Path.GetExtension(file) == ".jpg")
                {
                    fileList.Add(ObtainImageInfo(file));
                }
            }

            return fileList.OrderByDescending(x => x.Length).ToList();
        }

        /// <summary>
        /// Lists the .vtt files without sorting, in the order Directory.GetFiles returns, which is
        /// not guaranteed.
        /// </summary>
        public List<SubInfo> ObtainSubsFilesList(string path)
        {
            List<SubInfo> fileList = new List<SubInfo>();
            List<string> files = Directory.GetFiles(path).ToList();

            foreach (var file in files)
            {
                if (Path.GetExtension(file) == ".vtt")
                {
                    fileList.Add(ObtainSubInfo(file));
                }
            }

            return fileList;
        }

        /// <summary>
        /// Lists the .mp4 files largest first, so a 2 GB movie comes before a 30 MB trailer.
        /// </summary>
        public List<VidInfo> ObtainVidsFilesList(string path)
        {
            List<VidInfo> fileList = new List<VidInfo>();
            List<string> files = Directory.GetFiles(path).ToList();

            foreach (var file in files)
            {
                if (Path.GetExtension(file) == ".mp4")
                {
                    fileList.Add(ObtainVidInfo(file));
                }
            }

            return fileList.OrderByDescending(x => x.Length).ToList();
        }

        /// <summary>
        /// The using disposes the bitmap before returning, which releases the file.
        /// </summary>
        private static ImageInfo ObtainImageInfo(string path)
        {
            using Bitmap b = new Bitmap(path);
            FileInfo fi = new FileInfo(path);
            var img = new ImageInfo();
            img.Height = b.Height;
            img.Width = b.Width;
            img.Length = fi.Length;
            img.ImgPath = path;
            return img;
        }

        private static SubInfo ObtainSubInfo(string path)
        {
            SubInfo subInf = new SubInfo();
            FileInfo fi = new FileInfo(path);
            subInf.SubPath = path;
            subInf.Ext = fi.Extension;
            subInf.Name = fi.Name;
            return subInf;
        }

        private static VidInfo ObtainVidInfo(string path)
        {
            VidInfo vidInf = new VidInfo();
            FileInfo fi = new FileInfo(path);
            vidInf.Mp4Path = path;
            vidInf.Ext = fi.Extension;
            vidInf.Name = fi.Name;
            vidInf.Length = fi.Length;
            return vidInf;
        }
        #endregion

        #region "Banners"

        /// <summary>
        /// The id goes into the request address as given, between movie/ and /images.
        /// </summary>
        public Images GetMovieImages(string id)
        {
            var urlGetMovieImages = urlApi + "movie/" + id + "/images?api_key=YOUR_TMDB_API_KEY";
            var allImages = Func._download_serialized_json_data<Images>(urlGetMovieImages);

            // A failed download gives an Images without lists: null, the service's failure for
            // the generators.
            return allImages.posters == null ? null : allImages;
        }

        /// <summary>
        /// Saves to rutaOrigen + name + .jpg, so name poster gives poster.jpg in that folder.
        /// Download errors reach the caller.
        /// </summary>
        public void DownloadImage(string url, string name, string userId)
        {
            using (var client = new WebClient())
            {
                client.DownloadFile(new Uri(url), rutaOrigen + name + ".jpg");
            }
        }
        #endregion

        #region "Crear fondo por partes"

        /// <summary>
        /// origin stays open for as long as img lives, so dest has to be a different file, because
        /// GDI+ cannot save over the file an image was loaded from.
        /// </summary>
        public void CreateImage(string origin, string dest, string text)
        {
            using Image img = Image.FromFile(origin);

            using Graphics g = Graphics.FromImage(img);
            using StringFormat strFormat1 = new StringFormat();
            strFormat1.Alignment = StringAlignment.Center;
            strFormat1.LineAlignment = StringAlignment.Center;

            using StringFormat strFormat2 = new StringFormat();
            strFormat2.Alignment = StringAlignment.Center;
            strFormat2.LineAlignment = StringAlignment.Center;

            Color colorNegro = ColorTranslator.FromHtml("#000000");
            Color colorRosa = ColorTranslator.FromHtml("#e80c88");

            // Draws the text centred in black Arial 15 on the source image. strFormat2 and
            // colorRosa are never used.
            using var fuente = new Font("arial", 15, FontStyle.Regular);
            using var brocha = new SolidBrush(colorNegro);
            // With centre alignment, the midpoint becomes the centre of the text, for example
            // (640, 360) on a 1280 by 720 image.
            g.DrawString(text, fuente, brocha, new Point(img.Width / 2, img.Height / 2), strFormat1);

            img.Save(dest, ImageFormat.Jpeg);
        }

        /// <summary>
        /// Copies the template num.vtt from rutaStuff into dir, so num 3 copies 3.vtt. File.Copy
        /// without overwrite throws if the target already exists.
        /// </summary>
        public void CopyEmptySubsFiles(string dir, int num)
        {
            File.Copy(rutaStuff + num.ToString() + ".vtt", dir + num.ToString() + ".vtt");
        }
        #endregion

        #region "DRM"

        /// <summary>
        /// Creates or overwrites rutaKeys + idMovie + _Keys.txt with the single line Id:
        /// &lt;Id&gt;;Key: &lt;key&gt;. GetBytes never adds a byte order mark, so the file holds
        /// only those bytes. Errors are rethrown to the caller.
        /// </summary>
        public void CreateKeysFile(string idMovie, string key, string Id, string userId)
        {
            try
            {
                var createKey = File.Create(rutaKeys + idMovie + "_Keys.txt");
                var values = "Id: " + Id + ";Key: " + key;
                byte[] info = new UTF8Encoding(true).GetBytes(values);
                createKey.Write(info, 0, info.Length);
                createKey.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region "Descargar Trailer"

        /// <summary>
        /// Runs yt-dlp from rutaYtd and waits for it to exit. Output is redirected and read
        /// asynchronously with no handler attached, which keeps the pipe drained while the lines
        /// are discarded.
        /// </summary>
        public void YouTubeDownloadVideoTrailer(string web, string id, string path)
        {
            // TRAILER
            Process p = new Process();
            p.StartInfo = new ProcessStartInfo();
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.FileName = rutaYtd + "yt-dlp.exe";
            // Both the URL and the output path go through QuoteArgument, so spaces in the path
            // stay inside one argument.
            p.StartInfo.Arguments = QuoteArgument(web) + " -o " + QuoteArgument(path + id + "_trailer.mp4");
            p.Start();
            p.BeginOutputReadLine();
            p.WaitForExit();
            p.Close();

            //RENOMBRAR COMO .MP4
            RenombrarComoMP4(path + id + "_trailer.mp4", ".webm");

            //VALIDAR DESCARGA

            ValidarYtDownload(id);
        }

        /// <summary>
        /// Removes every double quote and wraps the result in quotes: a"b c becomes "ab c", and
        /// null becomes "".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            return "\"" + (value ?? "").Replace("\"", "") + "\"";
        }

        /// <summary>
        /// Moves archivoRen + tmp to archivoRen with tmp removed. With 42_trailer.mp4 and .webm, it
        /// renames 42_trailer.mp4.webm to 42_trailer.mp4. File.Move throws if that name already
        /// exists.
        /// </summary>
        private void RenombrarComoMP4(string archivoRen, string tmp)
        {
            if (File.Exists(archivoRen + tmp))
            {
                File.Move(archivoRen + tmp, archivoRen.Replace(tmp, ""));
            }
        }

        /// <summary>
        /// Looks in rutaOrigen no matter which folder yt-dlp wrote to, so the check finds the
        /// download only when the caller passed rutaOrigen as path. If the file is absent,
        /// template_trailer.mp4 from rutaStuff is copied in its place.
        /// </summary>
        private void ValidarYtDownload(string _idCompleto)
        {
            if (!File.Exists(rutaOrigen + _idCompleto + "_trailer.mp4"))
            {
                File.Copy(rutaStuff + "template_trailer.mp4", rutaOrigen + _idCompleto + "_trailer.mp4");
            }
        }
        #endregion

        #region "Obtener YouTube Link del Trailer"

        public string GetYouTubeTrailer(int? movieid)
        {
            var urlGetMovieVideo = urlApi + "movie/" + movieid + "/videos?api_key=YOUR_TMDB_API_KEY";
            var obtainVideo = Func._download_serialized_json_data<videos>(urlGetMovieVideo);
            // Returns a message rather than a URL when there are no videos. It only uses the first
            // result and does not check its site or type. A failed download gives no results.
            if (obtainVideo.results.Count == 0)
                return "Esta película no cuenta con un trailer";
            else
                return "http://www.youtube.com/watch?v=" + obtainVideo.results[0].key;
        }
        #endregion

        #region "Crear archivos NoDRM y NoDRM Log"
        /// <summary>
        /// Adds one entry for _idmov to ms3_server_config.json in rutaFinal. An existing file is
        /// rebuilt as an opening brace, then the new entry ending in a comma, then the old lines
        /// from the second one on. This relies on the old first line being a lone opening brace,
        /// because whatever that line held is dropped. The new entry goes first, and nothing checks
        /// for an existing entry with the same id.
        /// </summary>
        public void CreateMS3File(string _idmov, string _id, string _key)
        {
            var ms3File = rutaFinal + "ms3_server_config.json";
            List<string> arrLines = new List<string>(); //Linea del ms3 original
            List<string> arrLinesMod = new List<string>(); //Línea modificada y guardada en originalPath
            string[] newLine = { "\"/" + _idmov + "\": {", "\"keys\": [", "{", "\"cid\": \"urn:marlin:kid:" + _id + "\",", "\"key\": \"" + _key + "\"", "}", "],", "\"extensions\": [", "{", "\"type\": 2004182127,", "\"payload\": \"00000000\",", "\"critical\": false", "}", "]", "},"};

            if (File.Exists(ms3File))
            {
                using (StreamReader sr = File.OpenText(ms3File))
                {
                    string s = null; //Declaracion de var auxiliar con valor null
                    while ((s = sr.ReadLine()) != null)
                    {
                        arrLines.Add(s);
                    }
                }

                arrLinesMod.Add("{");

                foreach (var item in newLine)
                {
                    arrLinesMod.Add(item);
                }

                // Starting at 1 skips the old opening brace, which the line added above already
                // replaces.
                for (int i = 1; i < arrLines.Count; i++)
                {
                    arrLinesMod.Add(arrLines[i]);
                }

                File.WriteAllLines(ms3File, arrLinesMod);
            }
            else
            {
                // A new file holds just this entry, with no trailing comma, followed by the
                // closing brace.
                string[] ms3New = {"{",
                                        "\"/" + _idmov + "\": {",
                                            "\"keys\": [",
                                                "{",
                                                    "\"cid\": \"urn:marlin:kid:" + _id + "\",",
                                                    "\"key\": \"" + _key + "\"",
                                                "}",
                                            "],",
                                            "\"extensions\": [",
                                                "{",
                                                    "\"type\": 2004182127,",
                                                    "\"payload\": \"00000000\",",
                                                    "\"critical\": false",
                                                "}",
                                            "]",
                                            "}",
                                        "}"};
                File.WriteAllLines(ms3File, ms3New);
            }
        }

        /// <summary>
        /// Appends one line per movie and creates nodrm.txt if needed: idmov, id, key and name
        /// joined by #. A # inside the name adds an extra field for any reader that splits on it.
        /// </summary>
        public void CreateLOGFile(string _idmov, string _id, string _key, string _nombre)
        {
            var nodrmLog = rutaFinal + "nodrm.txt";
            File.AppendAllText(nodrmLog, _idmov + "#" + _id + "#" + _key + "#" + _nombre + Environment.NewLine);
        }
        #endregion
    }

    /// <summary>
    /// Path, pixel size and byte length of one image file, filled by ObtainImageInfo; type is not
    /// set there.
    /// </summary>
    class ImageInfo
    {
        public string ImgPath { get; set; }
        public int Height { get; set; }

        public int Width { get; set; }

        public long Length { get; set; }

        public char type { get; set; }
    }

    /// <summary>
    /// Path, file name and extension of one subtitle file.
    /// </summary>
    class SubInfo
    {
        public string SubPath { get; set; }
        public string Name { get; set; }
        public string Ext { get; set; }
    }

    /// <summary>
    /// Path, name, extension and byte length of one .mp4 file, used for sorting by size.
    /// </summary>
    class VidInfo
    {
        public string Mp4Path { get; set; }
        public string Name { get; set; }
        public string Ext { get; set; }
        public long Length { get; set; }
    }
}
