/*
 * Checks the window's handlers one at a time without generating packages. It covers the summary
 * labels following the info fields, the size limits on loaded videos, both media players, own
 * pictures, the folder opener, the subtitle grids and the menus. Each test opens its own Ventana
 * and acts on private handlers and fields by reflection. A box is answered by raising its handler
 * with Lanzar and then calling Ventana.Mensaje. The class has no constructor or Dispose, so the
 * size limits stand as they are, and the limits test changes them only inside try/finally.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AxWMPLib;
using Xunit;

namespace GeneradorDeContenidosVIdeo.Tests
{
    public class VentanaTests
    {
        [Fact]
        public void EditarLaInformacionYElegirElFormatoLlenanElResumen()
        {
            using (var v = new Ventana())
            {
                // Setting Text on the UI thread raises the change handlers, which fill the summary
                // labels before Invoke returns.
                v.En(() => v.Get<TextBox>("txtInfoPelNombre").Text = "Mi película");
                Assert.Equal("Mi película", v.Texto("lblResPelValNombre"));
                // The summary cuts the actor list. For example, 120 'a' characters show as the
                // first 100 followed by " ...".
                string actores = new string('a', 120);
                v.En(() => v.Get<TextBox>("txtInfoPelActores").Text = actores);
                Assert.Equal(new string('a', 100) + " ...", v.Texto("lblResPelValActores"));
                v.En(() => v.Get<TextBox>("txtInfoPelGenero").Text = "Drama");
                Assert.Equal("Drama", v.Texto("lblResPelValGenero"));

                // Each triple holds the radio handler, the value formatoSalida must take, and the
                // field whose text the summary label must show.
                foreach (var formato in new[] { new[] { "rbInfoPelConDRM_Click", "condrm", "appMsgConDRM" }, new[] { "rbInfoPelSinDRM_Click", "sindrm", "appMsgSinDRM" }, new[] { "rbInfoPelStreaming_Click", "streaming", "appMsgWeb" } })
                {
                    v.Click(formato[0]);
                    Assert.Equal(formato[1], v.Get<string>("formatoSalida"));
                    Assert.Equal(v.Get<string>(formato[2]), v.Texto("lblResPelFormatoSalida"));
                }
            }
        }

        [Fact]
        public void LaPeliculaYElTrailerSeTomanDentroDeLosLimitesYSeRechazanFuera()
        {
            using (var v = new Ventana())
            {
                // 3*1024*1024/2 is 1572864 bytes, or 1.5 MB, which the minimums in force reject
                // for both film and trailer. __TAM is expected as 1.50, formatted in the current
                // culture.
                string pelicula = Entorno.Archivo("limites.mp4", 3 * 1024 * 1024 / 2);
                v.Elegir("ofdArchVidBuscarPelicula", "btnArchVidPeliculaCargar_Click", pelicula);
                Assert.Equal(v.Get<string>("appMsgCompletarDatosSizePel").Replace("__TAM", (1.5).ToString("0.00")), Ventana.Mensaje());
                // A rejected file leaves the path field empty.
                Assert.Equal("", v.Get<string>("ArchVidRutaPelicula"));
                v.Elegir("ofdArchVidBuscarTrailer", "btnArchVidTrailerCargar_Click", pelicula);
                Assert.Equal(v.Get<string>("appMsgCompletarDatosSizeTra").Replace("__TAM", (1.5).ToString("0.00")), Ventana.Mensaje());
                Assert.Equal("", v.Get<string>("ArchVidRutaTrailer"));
                // The finally writes fixed minimums back even when an assertion inside fails.
                try
                {
                    // With both minimums at 1 MB, the 1.5 MB file passes for film and trailer.
                    GenerarTests.Limite("setMBsPeliculaMin", 1);
                    GenerarTests.Limite("setMBsTrailerMin", 1);
                    v.Elegir("ofdArchVidBuscarPelicula", "btnArchVidPeliculaCargar_Click", pelicula);
                    Assert.Equal(pelicula, v.Get<string>("ArchVidRutaPelicula"));
                    Assert.Equal(pelicula, v.Texto("lblArchVidRutaPelicula"));
                    v.Elegir("ofdArchVidBuscarTrailer", "btnArchVidTrailerCargar_Click", pelicula);
                    // An accepted trailer path shows in its field, its own label and the summary
                    // label.
                    Assert.Equal(new[] { pelicula, pelicula, pelicula }, new[] { v.Get<string>("ArchVidRutaTrailer"), v.Texto("lblArchVidRutaTrailer"), v.Texto("lblResPelRutaTrailer") });
                }
                finally
                {
                    GenerarTests.Limite("setMBsPeliculaMin", 143);
                    GenerarTests.Limite("setMBsTrailerMin", 15);
                }

                var player = v.Get<AxWindowsMediaPlayer>("wmpArchVidPeliculaPlayer");
                v.Click("btnArchVidPeliculaReproducir_Click");
                // The player's status is compared as text, together with the URL it was given.
                Assert.Equal(new[] { pelicula, "Playing" }, v.En(() => new[] { player.URL, player.status }));
                v.Click("btnArchVidPeliculaPausa_Click");
                Assert.Equal("Paused", v.En(() => player.status));
                v.Click("btnArchVidPeliculaParar_Click");
                Assert.Equal("Stopped", v.En(() => player.status));
                // Limpiar empties the field, the label and the player's URL.
                v.Click("btnArchVidPeliculaLimpiar_Click");
                Assert.Equal(new[] { "", "", "" }, new[] { v.Get<string>("ArchVidRutaPelicula"), v.Texto("lblArchVidRutaPelicula"), v.En(() => player.URL) });
            }
        }

        [Fact]
        public void LasImagenesPropiasAceptanSoloJpg()
        {
            using (var v = new Ventana())
            {
                v.En(() => v.Get<TabControl>("tabsPelicula").SelectedTab = v.Get<TabPage>("tabPeliculaInfo"));
                // The own-pictures panel stays hidden until its checkbox is checked.
                Assert.False(v.En(() => v.Get<Panel>("panelInfoPelImgsUsr").Visible));
                v.En(() => v.Get<CheckBox>("chkInfoPelSubirImg").Checked = true);
                Assert.True(v.En(() => v.Get<Panel>("panelInfoPelImgsUsr").Visible));
                // Checking the box also hides the panel for the service's pictures.
                Assert.False(v.En(() => v.Get<Panel>("panelInfoPelImgsPel").Visible));

                string png = Entorno.Trabajo + "portada.png";
                // A PNG copied from the checkout is refused with appMsgImgInvalido, and the cover
                // field stays empty.
                File.Copy(Path.Combine(Entorno.Raiz, "src", "bgP.png"), png, true);
                v.Elegir("ofdInfoPelBuscarImgPortada", "btnInfoPelImgCargarPortada_Click", png);
                Assert.Equal(v.Get<string>("appMsgImgInvalido"), Ventana.Mensaje());
                Assert.Equal("", v.Get<string>("InfoPelRutaImgPortada"));

                // An ffmpeg-made 300x450 JPG is accepted, and both the info and summary picture
                // boxes show its 300-pixel width.
                string jpg = GenerarTests.Video("propia.jpg", "300x450");
                v.Elegir("ofdInfoPelBuscarImgPortada", "btnInfoPelImgCargarPortada_Click", jpg);
                Assert.Equal(jpg, v.Get<string>("InfoPelRutaImgPortada"));
                Assert.Equal(300, v.En(() => v.Get<PictureBox>("pbInfoPelPortada").Image.Width));
                Assert.Equal(300, v.En(() => v.Get<PictureBox>("pbResPelValPortada").Image.Width));
            }
        }

        [Fact]
        public void AbrirMuestraLaCarpetaFinalEnElExploradorDeArchivos()
        {
            // xdg-open hands a folder to $BROWSER when no desktop is running: here a script that
            // notes what it was asked to open.
            string abierto = Entorno.Trabajo + "abierto.txt";
            string explorador = Entorno.Trabajo + "explorador.sh";
            // The script appends its first argument as one line, so each open request adds one
            // line.
            File.WriteAllText(explorador, "#!/bin/sh\necho \"$1\" >> " + abierto + "\n");
            GenerarTests.Ejecutar("chmod", "+x " + explorador);
            // The variable is set in the test process before the window opens.
            Environment.SetEnvironmentVariable("BROWSER", explorador);
            using (var v = new Ventana())
            {
                v.Click("pbOpenExplorer_Click");
                // The first handler's line is awaited before the second handler runs, so the two
                // lines come in order.
                Ventana.Esperar(() => File.Exists(abierto));
                v.Click("tsmiAbrir_Click");
                Ventana.Esperar(() => File.ReadAllLines(abierto).Length == 2);
                // Both the picture and the menu item open rutaFinal.
                Assert.Equal(new[] { Entorno.Ajuste("rutaFinal"), Entorno.Ajuste("rutaFinal") }, File.ReadAllLines(abierto));
            }
        }

        [Fact]
        public void ElTrailerSeReproducePausaDetieneYLimpia()
        {
            using (var v = new Ventana())
            {
                var player = v.Get<AxWindowsMediaPlayer>("wmpArchVidTrailerPlayer");
                // Only the URL and status are checked, so the path is set directly and no file is
                // needed.
                v.Set("ArchVidRutaTrailer", "/videos/trailer.mp4");
                v.Click("btnArchVidTrailerReproducir_Click");
                Assert.Equal(new[] { "/videos/trailer.mp4", "Playing" }, v.En(() => new[] { player.URL, player.status }));
                v.Click("btnArchVidTrailerPausa_Click");
                Assert.Equal("Paused", v.En(() => player.status));
                v.Click("btnArchVidTrailerParar_Click");
                Assert.Equal("Stopped", v.En(() => player.status));

                var resumen = v.Get<AxWindowsMediaPlayer>("wmpResPelTrailerPlayer");
                // A click on the summary player plays the trailer path from the field.
                v.Llamar("wmpResPelTrailerPlayer_ClickEvent", resumen, new _WMPOCXEvents_ClickEvent(1, 5, 5));
                Assert.Equal(new[] { "/videos/trailer.mp4", "Playing" }, v.En(() => new[] { resumen.URL, resumen.status }));

                // Limpiar empties the field, the trailer player's URL and the summary label.
                v.Click("btnArchVidTrailerLimpiar_Click");
                Assert.Equal("", v.Get<string>("ArchVidRutaTrailer"));
                Assert.Equal("", v.En(() => player.URL));
                Assert.Equal("", v.Texto("lblResPelRutaTrailer"));
            }
        }

        [Fact]
        public void LosSubtitulosSeAgreganEnOrdenDeChequeosYSeQuitan()
        {
            using (var v = new Ventana())
            {
                var original = v.Get<DataGridView>("dgvArchSubtOriginal");
                var final = v.Get<DataGridView>("dgvArchSubtFinal");
                // The Ventana constructor has already cleared langvttsNames, so it starts empty.
                var langs = v.Get<System.Collections.Generic.List<string>>("langvttsNames");
                v.En(() => v.Get<TabControl>("tabsPelicula").SelectedTab = v.Get<TabPage>("tabPeliculaSubTitulos"));

                // With no file loaded, Agregar reports appMsgFaltaArchivosSubt.
                v.Lanzar("btnArchSubtAgregar_Click", v.Form, EventArgs.Empty);
                Assert.Equal(v.Get<string>("appMsgFaltaArchivosSubt"), Ventana.Mensaje());

                // One file loaded, added with a language and removed, the selection as the grid leaves it.
                string ingles = GenerarTests.Subtitulo("ingles.vtt");
                v.Elegir("ofdArchSubtBuscarIdioma", "btnArchSubtCargar_Click", ingles);
                v.Lanzar("btnArchSubtAgregar_Click", v.Form, EventArgs.Empty);
                // With a file loaded but no language chosen, Agregar reports appMsgFaltaIdioma.
                Assert.Equal(v.Get<string>("appMsgFaltaIdioma"), Ventana.Mensaje());

                v.En(() => v.Get<ComboBox>("selArchSubtIdioma").SelectedValue = "en-EN");
                v.Click("btnArchSubtAgregar_Click");
                // The final row holds the full path, the language code, the file name and a
                // derived name. For example, en-EN gives en.vtt and adds "en" to langvttsNames.
                Assert.Equal(new object[] { ingles, "en-EN", "ingles.vtt", "en.vtt" }, v.En(() => new[] {
                    final.Rows[0].Cells[0].Value, final.Rows[0].Cells[1].Value, final.Rows[0].Cells[2].Value, final.Rows[0].Cells[3].Value }));
                Assert.Equal(new[] { "en" }, langs);

                // The same file and language again is refused with appMsgSubtYaExiste and leaves
                // one row.
                v.Lanzar("btnArchSubtAgregar_Click", v.Form, EventArgs.Empty);
                Assert.Equal(v.Get<string>("appMsgSubtYaExiste"), Ventana.Mensaje());
                Assert.Equal(1, v.En(() => final.Rows.Count));

                // Quitar removes both the row and its language.
                v.Click("btnArchSubtQuitar_Click");
                Assert.Equal(0, v.En(() => final.Rows.Count));
                Assert.Empty(langs);

                // With no selection in the original grid, both Agregar and Quitar report
                // appMsgFaltaSelArchivosSubt.
                v.En(() => original.ClearSelection());
                v.Lanzar("btnArchSubtAgregar_Click", v.Form, EventArgs.Empty);
                Assert.Equal(v.Get<string>("appMsgFaltaSelArchivosSubt"), Ventana.Mensaje());
                v.Lanzar("btnArchSubtQuitar_Click", v.Form, EventArgs.Empty);
                Assert.Equal(v.Get<string>("appMsgFaltaSelArchivosSubt"), Ventana.Mensaje());
            }
        }

        [Fact]
        public void LosMenusLlevanASuPasoYCerrarPreguntaOSeNiegaTrabajando()
        {
            using (var v = new Ventana())
            {
                var tabs = v.Get<TabControl>("tabsPelicula");
                v.Click("tsmiReemplazar_Click");
                Assert.Equal("tabPeliculaArchivos", v.En(() => tabs.SelectedTab.Name));
                v.Click("tsmiCategorias_Click");
                Assert.Equal("tabPeliculaInfo", v.En(() => tabs.SelectedTab.Name));
                v.En(() => { v.Get<TextBox>("txtPeliculaBuscar").Text = "faro"; v.Get<TextBox>("txtInfoPelNombre").Text = "x"; });
                // Nuevo empties the search and name fields and returns to the search tab.
                v.Click("tsmiNuevo_Click");
                Assert.Equal("tabPeliculaBuscar", v.En(() => tabs.SelectedTab.Name));
                Assert.Equal(new[] { "", "" }, new[] { v.Texto("txtPeliculaBuscar"), v.Texto("txtInfoPelNombre") });
                v.Click("tsmiCategorias_Click");
                v.Click("tsmiBuscar_Click");
                Assert.Equal("tabPeliculaBuscar", v.En(() => tabs.SelectedTab.Name));

                v.Lanzar("tsmiAyuda_Click", v.Form, EventArgs.Empty);
                // Newlines are normalized before comparing the help text.
                Assert.Equal("1. Buscar película\n2. Información general\n3. Archivos videos\n4. Archivos subtitulos\n5. Resúmen\n", Ventana.Mensaje().Replace(Environment.NewLine, "\n"));
                v.Lanzar("tsmiAcercaDe_Click", v.Form, EventArgs.Empty);
                // The About box joins the Titulo and Nombre settings written by Entorno with the
                // version string.
                Assert.Equal("Generador de pruebas\nMovies creator\n1.4.wb2", Ventana.Mensaje().Replace(Environment.NewLine, "\n"));

                v.Lanzar("tsmiSalir_Click", v.Form, EventArgs.Empty);
                // Answering No to the confirmation leaves the window open.
                Assert.Equal(v.Get<string>("appMsgConfirmSalir"), Ventana.Mensaje(DialogResult.No));
                // While Working is true, Salir refuses with appMsgNoSalir and the form is not
                // disposed. The flag is cleared again before the window is disposed.
                v.Set("Working", true);
                v.Lanzar("tsmiSalir_Click", v.Form, EventArgs.Empty);
                Assert.Equal(v.Get<string>("appMsgNoSalir"), Ventana.Mensaje());
                Assert.False(v.En(() => v.Form.IsDisposed));
                v.Set("Working", false);
            }
        }
    }
}
