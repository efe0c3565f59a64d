// Replacement for the movie database (TMDb) API and its image server, which cannot be reached
// here. It answers, on http://127.0.0.1:<port>/ and http://localhost:<port>/ (the API and the
// image server are two hosts, as on the real service), the calls the program makes, computed from the
// made-up films in films.json beside it:
//   /3/search/movie?query=&page=     title search (case-insensitive), pageSize results a page
//   /3/movie/{id}?language=          details, with the title and overview of that language
//   /3/movie/{id}/credits, /images, /videos   404, as any unknown resource, where films.json holds none
//   /t/p/{size}/{file}               a JPEG made on the fly, size wNNN wide
// api_key is ignored. Usage: TmdbServer.exe <port> [pageSize]
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace TmdbServer
{
    static class Program
    {
        static JArray films;
        static int pageSize = 20;

        static void Main(string[] args)
        {
            films = JArray.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "films.json")));
            if (args.Length > 1) pageSize = int.Parse(args[1]);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Prefixes.Add("http://localhost:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("TMDb replacement on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                    context.Response.Close();
                }
                catch (Exception ex)
                {
                    // A client that went away leaves nothing to answer.
                    Console.Error.WriteLine(ex.Message);
                }
            }
        }

        static void Answer(HttpListenerContext context)
        {
            string[] parts = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            var query = context.Request.QueryString;
            if (parts.Length >= 4 && parts[0] == "t" && parts[1] == "p")
            {
                Picture(context.Response, parts[2], string.Join("/", parts.Skip(3)));
                return;
            }
            JToken answer = null;
            if (parts.Length == 3 && parts[0] == "3" && parts[1] == "search" && parts[2] == "movie")
                answer = Search(query["query"] ?? "", int.Parse(query["page"] ?? "1"), query["language"]);
            else if (parts.Length >= 3 && parts[0] == "3" && parts[1] == "movie")
            {
                JObject film = films.Children<JObject>().FirstOrDefault(f => (string)f["id"] == parts[2]);
                if (film != null && parts.Length == 3)
                    answer = Details(film, query["language"]);
                else if (film != null && parts.Length == 4 && (parts[3] == "credits" || parts[3] == "images" || parts[3] == "videos") && film[parts[3]] != null)
                {
                    answer = film[parts[3]].DeepClone();
                    answer["id"] = film["id"];
                }
            }
            if (answer == null)
            {
                context.Response.StatusCode = 404;
                // Unlike TMDb, whose 404 body also carries success false and status_code 34, this
                // body holds only status_message.
                answer = new JObject { ["status_message"] = "The resource you requested could not be found." };
            }
            byte[] body = Encoding.UTF8.GetBytes(answer.ToString());
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        static JObject Details(JObject film, string language)
        {
            JObject details = (JObject)film.DeepClone();
            details.Remove("credits");
            details.Remove("images");
            details.Remove("videos");
            details.Remove("translations");
            JToken translation = film["translations"]?[language ?? ""];
            if (translation != null)
            {
                foreach (JProperty field in translation.Children<JProperty>())
                    details[field.Name] = field.Value;
            }
            return details;
        }

        static JObject Search(string text, int page, string language)
        {
            var found = films.Children<JObject>()
                .Where(f => text.Trim() != "" && ((string)f["title"]).IndexOf(text.Trim(), StringComparison.OrdinalIgnoreCase) >= 0)
                .ToList();
            int pages = (found.Count + pageSize - 1) / pageSize;
            var results = found.Skip((page - 1) * pageSize).Take(pageSize).Select(f =>
            {
                JObject d = Details(f, language);
                return new JObject
                {
                    ["poster_path"] = d["poster_path"], ["adult"] = false, ["overview"] = d["overview"],
                    ["release_date"] = d["release_date"], ["genre_ids"] = new JArray(d["genres"].Select(g => g["id"])),
                    ["id"] = d["id"], ["original_title"] = d["original_title"], ["original_language"] = d["original_language"],
                    ["title"] = d["title"], ["backdrop_path"] = d["backdrop_path"], ["popularity"] = d["popularity"],
                    ["vote_count"] = d["vote_count"], ["video"] = false, ["vote_average"] = d["vote_average"]
                };
            });
            return new JObject
            {
                ["page"] = page, ["total_results"] = found.Count, ["total_pages"] = pages, ["results"] = new JArray(results)
            };
        }

        /// <summary>A JPEG of the requested width: landscape for backdrops, portrait otherwise.</summary>
        static void Picture(HttpListenerResponse response, string size, string file)
        {
            // Here a size without a leading w, such as original, gives a picture 500 pixels wide,
            // whereas the real image server returns the image at its stored size.
            int width = size.StartsWith("w") ? int.Parse(size.Substring(1)) : 500;
            int height = file.Contains("backdrop") ? width * 9 / 16 : width * 3 / 2;
            int hash = file.Aggregate(17, (h, c) => h * 31 + c) & 0xFFFFFF;
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bitmap))
            using (MemoryStream jpeg = new MemoryStream())
            {
                g.Clear(Color.FromArgb(255, hash >> 16, (hash >> 8) & 0xFF, hash & 0xFF));
                g.DrawString(file, SystemFonts.DefaultFont, Brushes.White, 4, 4);
                bitmap.Save(jpeg, ImageFormat.Jpeg);
                response.ContentType = "image/jpeg";
                response.ContentLength64 = jpeg.Length;
                jpeg.WriteTo(response.OutputStream);
            }
        }
    }
}
