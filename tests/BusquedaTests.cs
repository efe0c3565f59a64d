/*
 * Drives the search tab the way a user would and checks how the window responds. Buscar types a
 * title, clicks the button and waits until the message shows the number of matching rows. Elegir
 * then clicks the row for a TMDb id and waits for all three posters. The tests cover searches
 * across pages, empty and unmatched searches, service failures put in front of the TMDb
 * replacement, how a chosen film fills the info and summary tabs, and whether its trailer is shown
 * as a web page or through the player panel.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Xunit;

namespace GeneradorDeContenidosVIdeo.Tests
{
    public class BusquedaTests
    {
        /// <summary>Searches a title as the user does and waits for the listed rows.</summary>
        internal static void Buscar(Ventana v, string titulo, int filas)
        {
            v.En(() => v.Get<TextBox>("txtPeliculaBuscar").Text = titulo);
            v.Click("btnPeliculaBuscar_Click");
            // Waiting for the button to come back enabled, and not only for the count, means the
            // whole search has finished before the caller reads the grid.
            Ventana.Esperar(() => v.Texto("txtPubMSG") == filas + v.Get<string>("msg_coincid") && v.En(() => v.Get<Button>("btnPeliculaBuscar").Enabled));
        }

        /// <summary>Searches a title and clicks the row of the film with that TMDb id.</summary>
        internal static void Elegir(Ventana v, string titulo, int filas, int id)
        {
            Buscar(v, titulo, filas);
            var grid = v.Get<DataGridView>("dgvPeliculas");
            // Column 4 holds the TMDb id as text, for example "5501" for El Faro del Sur. The
            // lambda returns -1 when no row matches.
            int fila = v.En(() => { foreach (DataGridViewRow r in grid.Rows) if ((string)r.Cells[4].Value == id.ToString()) return r.Index; return -1; });
            v.Llamar("dgvPeliculas_CellClick", grid, new DataGridViewCellEventArgs(1, fila));
            // Mono's PictureBox refuses a new LoadAsync while the last one is loading.
            foreach (string portada in new[] { "pbPeliculaPortada", "pbInfoPelPortada", "pbResPelValPortada" })
                Ventana.Esperar(() => v.En(() => v.Get<PictureBox>(portada).Image?.Width == 500));
        }

        [Fact]
        public void BuscarListaTodasLasPaginasYAvisaSinTituloOSinResultados()
        {
            using (var v = new Ventana())
            {
                // The search is upper case and still finds three titles. The failing-page test
                // below gets only two rows for "faro", which shows that the third row comes from
                // results page 2.
                Buscar(v, "FARO", 3);
                var grid = v.Get<DataGridView>("dgvPeliculas");
                Assert.Equal(3, v.En(() => grid.Rows.Count));
                // Column 0 is the TMDb id plus 100000000 (5501 gives 100005501). The same number
                // names the .movie files in rutaFinal, as the later 100000078.movie for film 78
                // shows.
                Assert.Equal(new object[] { "100005501", "El Faro del Sur", "2019", "/poster_faro_sur.jpg", "5501" }, v.En(() => new object[] {
                    grid.Rows[0].Cells[0].Value, grid.Rows[0].Cells[1].Value, grid.Rows[0].Cells[2].Value, grid.Rows[0].Cells[3].Value, grid.Rows[0].Cells[4].Value }));
                Assert.Equal("Noche de Faros", v.En(() => grid.Rows[2].Cells[1].Value));

                // A title of only spaces counts as missing. After that warning, the button has to
                // get back its normal text, and the progress bar has to be hidden.
                v.En(() => v.Get<TextBox>("txtPeliculaBuscar").Text = "  ");
                v.Click("btnPeliculaBuscar_Click");
                Assert.Equal(v.Get<string>("appMsgFaltaPelicula"), Ventana.Mensaje());
                Ventana.Esperar(() => v.En(() => v.Get<Button>("btnPeliculaBuscar").Enabled && !v.Get<ProgressBar>("pbSearch").Visible));
                Assert.Equal(v.Get<string>("msg_buscar"), v.Texto("btnPeliculaBuscar"));

                v.En(() => v.Get<TextBox>("txtPeliculaBuscar").Text = "Zanahoria");
                v.Click("btnPeliculaBuscar_Click");
                Assert.Equal(v.Get<string>("appMsgNoPelicula"), Ventana.Mensaje());
                Ventana.Esperar(() => v.En(() => v.Get<Button>("btnPeliculaBuscar").Enabled));
                // A search that finds nothing also clears the three rows left by the earlier FARO
                // search.
                Assert.Equal(0, v.En(() => grid.Rows.Count));
            }
        }

        [Fact]
        public void LoQueElServicioNoContestaSeSaltaOSeAvisa()
        {
            // A server in front of the TMDb replacement that always fails a results page 2, the
            // search "noche" and the details of El Faro Perdido.
            string tmdb = Entorno.Ajuste("urlApi");
            // The front server listens on a free port of its own, and every request the window
            // sends goes through it.
            string delante = "http://127.0.0.1:" + Entorno.PuertoLibre() + "/";
            var servidor = new HttpListener();
            servidor.Prefixes.Add(delante);
            servidor.Start();
            Task.Run(() =>
            {
                while (true)
                {
                    HttpListenerContext c = servidor.GetContext();
                    if (c.Request.Url.Query.Contains("page=2") || c.Request.Url.Query.Contains("query=noche") || c.Request.Url.AbsolutePath.EndsWith("/movie/6032"))
                        c.Response.StatusCode = 500;
                    else
                        using (var web = new WebClient())
                        {
                            // PathAndQuery starts with "/3/", and urlApi already ends in "3/", so
                            // dropping three characters rebuilds the same call against the
                            // replacement. For example, "/3/search/movie?query=faro" becomes tmdb
                            // + "search/movie?query=faro".
                            byte[] datos = web.DownloadData(tmdb + c.Request.Url.PathAndQuery.Substring(3));
                            c.Response.OutputStream.Write(datos, 0, datos.Length);
                        }
                    c.Response.Close();
                }
            });
            // The window is pointed at the front server here. The finally block puts urlApi back
            // so that later tests talk to the replacement directly.
            Entorno.Ajustar("urlApi", delante + "3/");
            try
            {
                using (var v = new Ventana())
                {
                    // Two rows instead of three: page 2 fails and is skipped, while the rows from
                    // page 1 are still listed.
                    Buscar(v, "faro", 2);
                    var grid = v.Get<DataGridView>("dgvPeliculas");
                    Assert.Equal("El Faro Perdido", v.En(() => grid.Rows[1].Cells[1].Value));
                    v.Lanzar("dgvPeliculas_CellClick", grid, new DataGridViewCellEventArgs(1, 1));
                    // __SERV in the message is replaced with TheMovieDB. The empty ID label that
                    // follows shows that no film was loaded after the details call failed.
                    Assert.Equal(v.Get<string>("appMsgServicio").Replace("__SERV", "TheMovieDB"), Ventana.Mensaje());
                    Assert.Equal("", v.Texto("lblInfoPelID"));

                    v.En(() => v.Get<TextBox>("txtPeliculaBuscar").Text = "noche");
                    v.Click("btnPeliculaBuscar_Click");
                    // A search the service fails is reported with the same message as a search
                    // that matches nothing.
                    Assert.Equal(v.Get<string>("appMsgNoPelicula"), Ventana.Mensaje());
                    Ventana.Esperar(() => v.En(() => v.Get<Button>("btnPeliculaBuscar").Enabled));
                }
            }
            finally
            {
                Entorno.Ajustar("urlApi", tmdb);
                servidor.Close();
            }
        }

        [Fact]
        public void ElegirUnaPeliculaLlenaInformacionYResumen()
        {
            // An empty 100000078.movie in rutaFinal marks film 78 as already generated. The
            // finally block deletes it.
            File.WriteAllText(Entorno.Ajuste("rutaFinal") + "100000078.movie", "");
            try
            {
                using (var v = new Ventana())
                {
                    Elegir(v, "faro del", 1, 5501);
                    var esperado = new[] {
                        new[] { "txtInfoPelNombre", "lblResPelValNombre", "El Faro del Sur" },
                        new[] { "txtInfoPelSinopsis", "lblResPelValSinopsis", "Una farera descubre mensajes en las botellas que el mar deja en la costa." },
                        new[] { "txtInfoPelGenero", "lblResPelValGenero", "Drama, Misterio" },
                        new[] { "txtInfoPelActores", "lblResPelValActores", "Lucía Benítez, Tomás Arrieta" },
                        new[] { "txtInfoPelDireccion", "lblResPelValDireccion", "Marta Quiroga" },
                        new[] { "txtInfoPelMusica", "lblResPelValMusica", "Pablo Rendón" },
                        new[] { "txtInfoPelScript", "lblResPelValScript", "Marta Quiroga, Iván Soler" },
                        new[] { "txtInfoPelPais", "lblResPelValPais", "Argentina, España" },
                        new[] { "txtInfoPelAnio", "lblResPelValAnio", "2019" },
                        new[] { "txtInfoPelDuracion", "lblResPelValDuracion", "112" },
                        new[] { "txtInfoPelScore", "lblResPelValScore", "7.5" } };
                    // Each field has to match twice, once in the info tab text box and once in the
                    // summary label.
                    foreach (var campo in esperado)
                    {
                        Assert.Equal(campo[2], v.Texto(campo[0]));
                        Assert.Equal(campo[2], v.Texto(campo[1]));
                    }
                    Assert.Equal("100005501", v.Texto("lblInfoPelID"));
                    Assert.True(v.En(() => v.Get<Button>("btnGenerar").Enabled));

                    Elegir(v, "río", 1, 78);
                    // The wait is needed because Generar is disabled only once the window has
                    // noticed the existing 100000078.movie. The name field and IdPel then stay
                    // empty.
                    Ventana.Esperar(() => !v.En(() => v.Get<Button>("btnGenerar").Enabled));
                    Assert.Equal(v.Get<string>("msg_yagenerada"), v.Texto("lblInfoPelYaExiste"));
                    Assert.Equal(v.Get<string>("msg_yagenerada"), v.Texto("lblEsSuPelicula"));
                    Assert.Equal("", v.Texto("txtInfoPelNombre"));
                    Assert.Equal("", v.Get<string>("IdPel"));

                    // The service answers none of this film's credits and videos.
                    Elegir(v, "archivo mudo", 1, 9901);
                    // The country still comes from the film details, even though the service
                    // answered neither credits nor videos.
                    Assert.Equal("Uruguay", v.Texto("txtInfoPelPais"));
                    Assert.Equal("", v.Texto("txtInfoPelActores").Trim());
                    Ventana.Esperar(() => v.Get<string>("tieneTrailerYtb") == "no");
                }
            }
            finally
            {
                File.Delete(Entorno.Ajuste("rutaFinal") + "100000078.movie");
            }
        }

        [Fact]
        public void ElTrailerSeVeEnLaWebOPideUnArchivoLocal()
        {
            using (var v = new Ventana())
            {
                Elegir(v, "faro del", 1, 5501);
                Ventana.Esperar(() => v.Get<string>("tieneTrailerYtb") == "si");
                foreach (string vista in new[] { "wb2InfoPelTrailer", "wb2ArchVidTrailer", "wb2ResPelTrailer" })
                {
                    Uri pagina = v.En(() => v.Get<WebView2>(vista).Source);
                    Assert.Equal("localhost", pagina.Host);
                    using (var web = new WebClient())
                        Assert.Contains("https://www.youtube.com/embed/FaroSur0001", web.DownloadString(pagina));
                }
                // With a YouTube trailer, the files tab shows the web panel, hides the player
                // panel and leaves the trailer type unchecked.
                v.En(() => v.Get<TabControl>("tabsPelicula").SelectedTab = v.Get<TabPage>("tabPeliculaArchivos"));
                Assert.True(v.En(() => v.Get<Panel>("panelArchVidWBTrailer").Visible));
                Assert.False(v.En(() => v.Get<Panel>("panelArchVidWMPTrailer").Visible));
                Assert.False(v.En(() => v.Get<CheckBox>("chkArchVidTrailerTipo").Checked));

                // El Faro Perdido has no YouTube trailer, so the panels switch the other way
                // round, the box gets checked, and the info view is given an HTML string that
                // refers to bgT.png.
                Elegir(v, "perdido", 1, 6032);
                Ventana.Esperar(() => v.Get<string>("tieneTrailerYtb") == "no");
                Assert.True(v.En(() => v.Get<Panel>("panelArchVidWMPTrailer").Visible));
                Assert.False(v.En(() => v.Get<Panel>("panelArchVidWBTrailer").Visible));
                Assert.True(v.En(() => v.Get<CheckBox>("chkArchVidTrailerTipo").Checked));
                Assert.Contains("bgT.png", v.En(() => v.Get<WebView2>("wb2InfoPelTrailer").PageContent));
            }
        }
    }
}
