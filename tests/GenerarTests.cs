/*
 * Drives the program's window end to end through Ventana to build movie packages, then inspects
 * the resulting .movie archives with unsquashfs and ffprobe. Each test picks a search result
 * through BusquedaTests.Elegir, chooses an output format by its radio handler, loads an
 * ffmpeg-made video and a subtitle, and calls Generar. Generar confirms the prompt and waits for
 * the Working flag to drop. The constructor lowers the film and trailer minimum sizes to zero so
 * the small generated files pass, and Dispose writes fixed limits back. Paquete and Comunes read
 * the package listing and JSON that later assertions share.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GeneradorDeContenidosVIdeo.Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test and calls Dispose after it, so the constructor
    /// and Dispose bracket each test, including one that fails.
    /// </summary>
    public class GenerarTests : IDisposable
    {
        /// <summary>Sets a size limit through the program's GLOBALS setter.</summary>
        internal static void Limite(string setter, int megas)
        {
            Type globals = typeof(frmContenidos).Assembly.GetType("GeneradorDeContenidosVIdeo.GLOBALS");
            globals.GetMethod(setter).Invoke(Activator.CreateInstance(globals), new object[] { megas });
        }

        /// <summary>
        /// Only the two minimums are lowered; the maximums keep whatever values they had.
        /// </summary>
        public GenerarTests()
        {
            Limite("setMBsPeliculaMin", 0);
            Limite("setMBsTrailerMin", 0);
        }

        /// <summary>
        /// All four limits are written, so a limit that a test changed through Limite is not
        /// carried into the next test.
        /// </summary>
        public void Dispose()
        {
            Limite("setMBsPeliculaMin", 143);
            Limite("setMBsPeliculaMax", 1907);
            Limite("setMBsTrailerMin", 15);
            Limite("setMBsTrailerMax", 190);
        }

        /// <summary>
        /// Runs without the shell so standard output can be redirected. Output is read to the end
        /// before WaitForExit, because waiting first can block once the child fills the pipe. A
        /// nonzero exit code fails the test.
        /// </summary>
        internal static string Ejecutar(string programa, string argumentos)
        {
            var p = Process.Start(new ProcessStartInfo(programa, argumentos) { UseShellExecute = false, RedirectStandardOutput = true });
            string salida = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            return salida;
        }

        /// <summary>A short real mp4 (or jpg) made with ffmpeg.</summary>
        internal static string Video(string nombre, string tamano = "320x180")
        {
            string ruta = Entorno.Trabajo + nombre;
            // A name ending in .jpg gets one frame of the lavfi test pattern. Any other name gets
            // 3 seconds at 10 frames a second in libx264 and yuv420p. For example,
            // Video("sur.mp4") yields a 320x180 clip of 30 frames.
            string extra = nombre.EndsWith(".jpg") ? "-frames:v 1" : "-t 3 -c:v libx264 -pix_fmt yuv420p";
            // -y overwrites a file left by an earlier test, and -nostdin keeps ffmpeg from reading
            // the test process's input.
            Ejecutar("ffmpeg", "-nostdin -loglevel error -y -f lavfi -i testsrc=s=" + tamano + ":r=10 " + extra + " " + ruta);
            return ruta;
        }

        internal static string Subtitulo(string nombre)
        {
            string ruta = Entorno.Trabajo + nombre;
            // The cue text is the file name itself, so subtitle files with different names also
            // differ in content.
            File.WriteAllText(ruta, "WEBVTT\n\n00:00.000 --> 00:01.000\n" + nombre + "\n");
            return ruta;
        }

        /// <summary>
        /// The steps run in the order a user would follow them. Agregar rejects a missing file and
        /// then a missing language, as VentanaTests shows, so the file and language must both be
        /// set before the click.
        /// </summary>
        internal static void AgregarSubtitulo(Ventana v, string ruta, string idioma)
        {
            v.En(() => v.Get<TabControl>("tabsPelicula").SelectedTab = v.Get<TabPage>("tabPeliculaSubTitulos"));
            v.Elegir("ofdArchSubtBuscarIdioma", "btnArchSubtCargar_Click", ruta);
            v.En(() => v.Get<ComboBox>("selArchSubtIdioma").SelectedValue = idioma);
            v.Click("btnArchSubtAgregar_Click");
        }

        /// <summary>Generar, answered yes; returns the final message once the worker ends.</summary>
        static string Generar(Ventana v)
        {
            // Lanzar is used instead of Click because the handler blocks on a modal confirmation.
            // Click waits on Invoke and could never answer it.
            v.Lanzar("btnGenerar_Click", v.Form, EventArgs.Empty);
            // Answering Yes starts the worker, so Working must already be true before the final
            // box appears.
            Assert.Equal(v.Get<string>("appMsgConfirmProcesar"), Ventana.Mensaje(DialogResult.Yes));
            Assert.True(v.Get<bool>("Working"));
            // The final box appears only when encoding and packaging end, so up to 300000 ms are
            // allowed.
            string fin = Ventana.Mensaje(DialogResult.OK, 300000);
            // The final box can show before the flag is cleared, so the end of the worker is
            // awaited separately.
            Ventana.Esperar(() => !v.Get<bool>("Working"));
            return fin;
        }

        /// <summary>The package's listing, with its JSON.</summary>
        static string[] Paquete(string id, out string json)
        {
            string movie = Entorno.Ajuste("rutaFinal") + id + ".movie";
            Assert.True(File.Exists(movie));
            // -cat prints the JSON named after the id from the archive root without extracting
            // anything.
            json = Ejecutar("unsquashfs", "-cat " + movie + " " + id + ".json");
            // -l with -d p lists every entry under the destination name p, which is why the
            // expected entries all start with "p/". Empty lines are dropped.
            return Ejecutar("unsquashfs", "-l -d p " + movie).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        static void Comunes(string[] lista, string id)
        {
            // These entries are checked for every format: three pictures, the JSON, the trailer in
            // its own folder, and the two subtitle files.
            foreach (string archivo in new[] { "image.jpg", "small_image.jpg", "trailer_image.jpg", id + ".json", id + "_trailer/" + id + "_trailer.mp4", "es.vtt", "1.vtt" })
                Assert.Contains("p/" + archivo, lista);
        }

        static void Vacias()
        {
            foreach (string carpeta in new[] { "rutaOrigen", "rutaDestino", "rutaKeys" })
                Assert.Empty(Directory.GetFileSystemEntries(Entorno.Ajuste(carpeta)));
        }

        [Fact]
        public void ValidarDetieneLaGeneracionEnLaPrimeraPiezaQueFalta()
        {
            using (var v = new Ventana())
            {
                // Each call raises Generar without waiting, answers the one box it shows with OK,
                // and returns that box's text.
                Func<string> generar = () => { v.Lanzar("btnGenerar_Click", v.Form, EventArgs.Empty); return Ventana.Mensaje(); };
                Assert.Equal(v.Get<string>("appMsgCompletarDatosSelPel"), generar());
                BusquedaTests.Elegir(v, "faro del", 1, 5501);
                // Once a search result is picked, Generar reports the next missing piece instead.
                Assert.Equal(v.Get<string>("appMsgCompletarDatosSelSal"), generar());
                v.Click("rbInfoPelSinDRM_Click");
                Assert.Equal(v.Get<string>("appMsgCompletarDatosAddPel"), generar());
                // The path goes straight into the field, so the dialog's size check is skipped;
                // the file is 1024 bytes.
                v.Set("ArchVidRutaPelicula", Entorno.Archivo("validar.mp4", 1024));
                // Emptying the year makes the data check fail. The year is put back before the
                // size checks so they can be reached.
                v.En(() => v.Get<TextBox>("txtInfoPelAnio").Text = "");
                Assert.Equal(v.Get<string>("appMsgCompletarDatosSelDat"), generar());
                v.En(() => v.Get<TextBox>("txtInfoPelAnio").Text = "2019");
                // A 1 MB minimum rejects the 1024-byte film; the minimum goes back to zero right
                // after.
                Limite("setMBsPeliculaMin", 1);
                Assert.Equal(v.Get<string>("appMsgCompletarDatosSizePel"), generar());
                Limite("setMBsPeliculaMin", 0);
                // The film minimum is zero again, so only the trailer minimum can fail here.
                v.Set("ArchVidRutaTrailer", Entorno.Archivo("validar_trailer.mp4", 1024));
                Limite("setMBsTrailerMin", 1);
                Assert.Equal(v.Get<string>("appMsgCompletarDatosSizeTra"), generar());
                // No validation step starts the worker, and every box has been answered.
                Assert.False(v.Get<bool>("Working"));
                Assert.False(Ventana.HayMensaje());
            }
        }

        [Fact]
        public void SinImagenesDelServicioAvisaYNoGenera()
        {
            using (var v = new Ventana())
            {
                BusquedaTests.Elegir(v, "archivo mudo", 1, 9901);
                v.Click("rbInfoPelSinDRM_Click");
                v.Elegir("ofdArchVidBuscarPelicula", "btnArchVidPeliculaCargar_Click", Entorno.Archivo("mudo.mp4", 1024));
                // The service-failure message has __SERV replaced by TheMovieDB. The search number
                // 9901 would appear as package 100009901, the same way 5501 becomes 100005501
                // elsewhere.
                Assert.Equal(v.Get<string>("appMsgServicio").Replace("__SERV", "TheMovieDB"), Generar(v));
                Assert.False(File.Exists(Entorno.Ajuste("rutaFinal") + "100009901.movie"));
            }
        }

        [Fact]
        public void SinDRMEmpaquetaElMp4ConElTrailerDeYouTube()
        {
            using (var v = new Ventana())
            {
                BusquedaTests.Elegir(v, "faro del", 1, 5501);
                v.Click("rbInfoPelSinDRM_Click");
                v.Elegir("ofdArchVidBuscarPelicula", "btnArchVidPeliculaCargar_Click", Video("sur.mp4"));
                AgregarSubtitulo(v, Subtitulo("sur_es.vtt"), "es-ES");

                string fin = Generar(v);
                // __PEL is replaced by the package path without its .movie extension.
                Assert.Equal(v.Get<string>("appMsgTerminar").Replace("__PEL", Entorno.Ajuste("rutaFinal") + "100005501"), fin);
                string[] lista = Paquete("100005501", out string json);
                Comunes(lista, "100005501");
                Assert.Contains("p/100005501_android/100005501_android.mp4", lista);
                Assert.Contains("p/100005501.id", lista);
                // The JSON escapes each slash as \/ and holds a doubled slash before the file
                // name; both are matched literally.
                Assert.Contains("\"source\":\"\\/vod\\/movies\\/100005501\\/100005501_android\\/\\/100005501_android.mp4\"", json);
                Assert.Contains("\"subs\":[\"es\"]", json);
                // No trailer was loaded by this test. The packaged trailer is piped out of the
                // archive into ffprobe, and its title tag must carry the expected value.
                Assert.Contains("FaroSur0001", Ejecutar("sh", "-c \"unsquashfs -cat " + Entorno.Ajuste("rutaFinal") + "100005501.movie 100005501_trailer/100005501_trailer.mp4 | ffprobe -v error -show_entries format_tags=title -\""));
                // A published count of 1 and an empty ID label show that the form was reset after
                // a success.
                Assert.Equal("1", v.Texto("lblPubTotalFiles"));
                Assert.Equal("", v.Texto("lblInfoPelID"));
                Vacias();
                // The package is deleted so later tests that look at rutaFinal start without it.
                File.Delete(Entorno.Ajuste("rutaFinal") + "100005501.movie");
            }
        }

        [Fact]
        public void WebEmpaquetaHlsCifradoConLasImagenesPropias()
        {
            // rutaDestino as the shipped settings give it: relative, from a plain folder name.
            string destino = Entorno.Ajuste("rutaDestino");
            // Ajustar must run before the Ventana is created, because a window reads settings when
            // it opens. The finally puts the absolute folder back.
            Entorno.Ajustar("rutaDestino", Entorno.Relativo + "rutaDestino/");
            try
            {
                using (var v = new Ventana())
                {
                    BusquedaTests.Elegir(v, "noche", 1, 189);
                    v.Click("rbInfoPelStreaming_Click");
                    // With own pictures checked, the cover (400x600) and small picture (100x150)
                    // come from these JPGs.
                    v.En(() => v.Get<CheckBox>("chkInfoPelSubirImg").Checked = true);
                    v.Elegir("ofdInfoPelBuscarImgPortada", "btnInfoPelImgCargarPortada_Click", Video("portada.jpg", "400x600"));
                    v.Elegir("ofdInfoPelBuscarImgSmallImg", "btnInfoPelImgCargarSmallImg_Click", Video("chica.jpg", "100x150"));
                    v.Elegir("ofdArchVidBuscarPelicula", "btnArchVidPeliculaCargar_Click", Video("web.mp4"));
                    AgregarSubtitulo(v, Subtitulo("web_es.vtt"), "es-ES");

                    Generar(v);
                    string[] lista = Paquete("100000189", out string json);
                    Comunes(lista, "100000189");
                    // The streaming format stores an HLS playlist and segments instead of the mp4.
                    Assert.Contains("p/100000189_android/100000189_video.m3u8", lista);
                    Assert.Contains("p/100000189_android/video0.ts", lista);
                    Assert.DoesNotContain("p/100000189_android/100000189_android.mp4", lista);
                    Assert.Contains("\"source\":\"\\/vod\\/movies\\/100000189\\/100000189_android\\/\\/100000189_video.m3u8\"", json);
                    Assert.Contains("\"subs\":[\"es\"]", json);
                    string m3u8 = Ejecutar("unsquashfs", "-cat " + Entorno.Ajuste("rutaFinal") + "100000189.movie 100000189_android/100000189_video.m3u8");
                    // The AES-128 key line means the segments are encrypted.
                    Assert.Contains("#EXT-X-KEY:METHOD=AES-128", m3u8);
                    string imagen = Entorno.Trabajo + "imagen_paquete.jpg";
                    Ejecutar("sh", "-c \"unsquashfs -cat " + Entorno.Ajuste("rutaFinal") + "100000189.movie image.jpg > " + imagen + "\"");
                    // A width of 400 shows that image.jpg is the user's cover rather than a
                    // picture from the service.
                    using (var img = System.Drawing.Image.FromFile(imagen))
                        Assert.Equal(400, img.Width);
                    Vacias();
                    File.Delete(Entorno.Ajuste("rutaFinal") + "100000189.movie");
                }
            }
            finally { Entorno.Ajustar("rutaDestino", destino); }
        }

        [Fact]
        public void ConDRMEmpaquetaDashCifradoYGuardaLaLlave()
        {
            // The two record files are deleted first, so the contents read below come from this
            // run only.
            foreach (string registro in new[] { "ms3_server_config.json", "nodrm.txt" })
                File.Delete(Entorno.Ajuste("rutaFinal") + registro);
            using (var v = new Ventana())
            {
                BusquedaTests.Elegir(v, "noche", 1, 189);
                v.Click("rbInfoPelConDRM_Click");
                v.Elegir("ofdArchVidBuscarPelicula", "btnArchVidPeliculaCargar_Click", Video("noche.mp4"));
                v.Elegir("ofdArchVidBuscarTrailer", "btnArchVidTrailerCargar_Click", Video("noche_trailer.mp4"));
                AgregarSubtitulo(v, Subtitulo("noche_es.vtt"), "es-ES");

                Generar(v);
                string[] lista = Paquete("100000189", out string json);
                Comunes(lista, "100000189");
                Assert.Contains("p/100000189_android/output/stream.mpd", lista);
                Assert.DoesNotContain("p/100000189_android/100000189_android.mp4", lista);
                Assert.Contains("\"source\":\"\\/vod\\/movies\\/100000189\\/100000189_android\\/\\/output\\/stream.mpd\"", json);
                // nodrm.txt holds '#'-separated fields: field 0 is the package id, field 3 the
                // title, and field 1 the value that must appear after urn:marlin:kid in the server
                // config.
                string[] llave = File.ReadAllText(Entorno.Ajuste("rutaFinal") + "nodrm.txt").Trim().Split('#');
                Assert.Equal(new[] { "100000189", "Noche de Faros" }, new[] { llave[0], llave[3] });
                Assert.Contains("urn:marlin:kid:" + llave[1], File.ReadAllText(Entorno.Ajuste("rutaFinal") + "ms3_server_config.json"));
                Assert.Contains("p/100000189_android/output/init-stream0.m4s", lista);
                // An encv sample entry in the MP4 init segment marks encrypted video.
                Assert.Contains("encv", Ejecutar("unsquashfs", "-cat " + Entorno.Ajuste("rutaFinal") + "100000189.movie 100000189_android/output/init-stream0.m4s"));
                Vacias();
                File.Delete(Entorno.Ajuste("rutaFinal") + "100000189.movie");
            }
        }
    }
}
