/*
 * Runs a Windows Forms workflow that finds a movie on TheMovieDB, fills its metadata into the
 * Informacion tab and a read-only summary, collects the local movie, trailer, cover images and
 * subtitle files, and hands them to a generator for one of three output formats. Control moves
 * from the search (BuscarPeliculasAsync) to a row click (dgvPeliculas_CellClick, which fetches
 * details and credits and checks for already generated output), through the file and subtitle
 * tabs, to btnGenerar_Click. That handler validates, copies images and subtitles into rutaOrigen
 * and starts the background worker, whose DoWork runs Generar; on completion the form is reset to
 * the search step. Handlers share state through form fields such as IdPel, ArchVidRutaPelicula,
 * ArchVidRutaTrailer, formatoSalida, langvttsNames and Working, which blocks closing while a
 * generation runs. The search runs on a thread-pool thread and sends every control change back
 * through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using Newtonsoft.Json;

using System.Runtime.Serialization.Json;

using Microsoft.Web.WebView2.Core;

namespace GeneradorDeContenidosVIdeo
{
    public partial class frmContenidos : Form
    {
        #region Logica
        /// <summary>
        /// Writes the movie's JSON description into rutaOrigen as "&lt;ID&gt;.json", then calls the
        /// generator for the chosen format. The three cases differ only in the video entry passed
        /// to GenJsonFile and in which generator is called. It runs on the background worker thread
        /// from backgroundWorker_DoWork. Int32.Parse on the duration text relies on Validar having
        /// already confirmed it is a whole number. A formatoSalida value matching no case writes
        /// nothing.
        /// </summary>
        private void Generar()
        {
            bool correcto = false;
            // formatoSalida holds the token set by the three radio-button Click handlers:
            // "condrm", "sindrm" or "streaming". Validar refuses to start while it is empty.
            switch (formatoSalida)
            {
                // DRM output: the JSON names the fixed manifest path "output/stream.mpd", the same
                // for every movie. The generator receives mRealID (the id as TheMovieDB returns
                // it) together with the ID shown in lblInfoPelID.
                case "condrm":
                    //Creacion del JSON resultante
                    correcto = genFunc.GenJsonFile(rutaOrigen + lblInfoPelID.Text + ".json",
                        lblInfoPelID.Text, txtInfoPelDireccion.Text, Int32.Parse(txtInfoPelDuracion.Text), txtInfoPelGenero.Text,
                        txtInfoPelActores.Text, txtInfoPelPais.Text, txtInfoPelMusica.Text, txtInfoPelNombre.Text, txtInfoPelPuntuacion.Text,
                        txtInfoPelScript.Text, txtInfoPelSinopsis.Text, langvttsNames,
                        txtInfoPelAnio.Text, "output/stream.mpd", "Spanish", txtInfoPelScore.Text, "autor_demo", formatoSalida);
                    // The generator gets the movie file path, and the trailer path, which is empty
                    // when no trailer file was chosen, after the JSON has been written.
                    GenerarConDRM(mRealID, lblInfoPelID.Text,tieneTrailerYtb, txtInfoPelNombre.Text, ArchVidRutaPelicula, ArchVidRutaTrailer);
                    break;
                // Without DRM the JSON video entry is the ID plus "_android.mp4". For example, an
                // ID label reading "1234" gives "1234_android.mp4".
                case "sindrm":
                    correcto = genFunc.GenJsonFile(rutaOrigen + lblInfoPelID.Text + ".json",
                        lblInfoPelID.Text, txtInfoPelDireccion.Text, Int32.Parse(txtInfoPelDuracion.Text), txtInfoPelGenero.Text,
                        txtInfoPelActores.Text, txtInfoPelPais.Text, txtInfoPelMusica.Text, txtInfoPelNombre.Text, txtInfoPelPuntuacion.Text,
                        txtInfoPelScript.Text, txtInfoPelSinopsis.Text, langvttsNames,
                        txtInfoPelAnio.Text, lblInfoPelID.Text + "_android.mp4", "Spanish", txtInfoPelScore.Text, "autor_demo", formatoSalida);
                    GenerarSinDRM(mRealID, lblInfoPelID.Text, tieneTrailerYtb, txtInfoPelNombre.Text, ArchVidRutaPelicula, ArchVidRutaTrailer);
                    break;
                // Streaming output: the JSON video entry is the ID plus "_video.m3u8", for example
                // "1234_video.m3u8", and GenerarStream produces the files.
                case "streaming":
                    correcto = genFunc.GenJsonFile(rutaOrigen + lblInfoPelID.Text + ".json",
                        lblInfoPelID.Text, txtInfoPelDireccion.Text, Int32.Parse(txtInfoPelDuracion.Text), txtInfoPelGenero.Text,
                        txtInfoPelActores.Text, txtInfoPelPais.Text, txtInfoPelMusica.Text, txtInfoPelNombre.Text, txtInfoPelPuntuacion.Text,
                        txtInfoPelScript.Text, txtInfoPelSinopsis.Text, langvttsNames,
                        txtInfoPelAnio.Text, lblInfoPelID.Text + "_video.m3u8", "Spanish", txtInfoPelScore.Text, "autor_demo", formatoSalida);
                    GenerarStream(mRealID, lblInfoPelID.Text, tieneTrailerYtb, txtInfoPelNombre.Text, ArchVidRutaPelicula, ArchVidRutaTrailer);
                    break;
            }
        }
        #endregion
        #region Funciones
        /// <summary>
        /// Limpiar los controles y variables de trabajo
        /// </summary>
        private void LimpiarTodo()
        {
            //Variables
            IdPel = "";
            // IdPel, emptied just above, is the first thing Validar checks. After a reset,
            // generation is refused until a movie row is picked again.
            tieneTrailerYtb = "";
            NombrePel = "";

            //Imagenes
            pbPeliculaPortada.Image = Image.FromFile(Path.Combine(Application.StartupPath, "bgP.png"));

            //1- Pelicula a Generar: Informacion
            //a- Es su pelicula?
            lblEsSuPelicula.Text = "";
            // The label stays hidden until a row click in the search grid fills and shows it.
            lblEsSuPelicula.Visible = false;

            //b- Imagenes
            InfoPelRutaImgPortada = "";
            // Emptying the image paths keeps btnGenerar_Click from copying images chosen for a
            // previous movie.
            InfoPelRutaImgSmallImg = "";
            InfoPelRutaImgTrailerImg = "";

            lblInfoPelRutaImgPortada.Text = "";
            lblInfoPelRutaImgSmallImg.Text = "";
            lblInfoPelRutaImgTrailerImg.Text = "";

            //c- Informacion de Pelicula
            //c.1 - Prev. Caratula
            pbInfoPelPortada.Image = Image.FromFile(Path.Combine(Application.StartupPath, "bgP.png"));

            //c.2 - Datos basicos
            lblInfoPelID.Text = "";
            txtInfoPelNombre.Text = "";
            lblInfoPelYaExiste.Visible = false;

            // The WebView2 trailer page is replaced by about:blank, which also stops any trailer
            // still playing there.
            wb2InfoPelTrailer.Source = new Uri("about:blank");

            txtInfoPelAnio.Text = "";
            txtInfoPelDuracion.Text = "";
            txtInfoPelScore.Text = "";
            txtInfoPelPuntuacion.Text = "";
            txtInfoPelGenero.Text = "";
            txtInfoPelPais.Text = "";
            txtInfoPelScript.Text = "";
            txtInfoPelMusica.Text = "";
            txtInfoPelDireccion.Text = "";
            txtInfoPelActores.Text = "";

            //c.3 - Seleccion formato de salida
            rbInfoPelConDRM.Checked = false;
            rbInfoPelSinDRM.Checked = false;
            rbInfoPelStreaming.Checked = false;

            //c.4 - Sinopsis
            txtInfoPelSinopsis.Text = "";
            lblInfoPelYaExiste.Text = "";
            lblInfoPelSinopsisMsg.Text = "";
            lblInfoPelSinopsisMsg.Visible = false;

            //d- Archivos de video
            //d.1 - Video de la Pelicula
            ArchVidRutaPelicula = "";
            // An empty ArchVidRutaPelicula makes Validar ask for the movie file again. An empty
            // trailer path is valid and simply means no trailer.
            ArchVidRutaTrailer = "";

            // An empty URL unloads the media from the Windows Media Player control.
            wmpArchVidPeliculaPlayer.URL = "";
            lblArchVidRutaPelicula.Text = "";

            //d.2 - Video del Trailer
            wmpArchVidTrailerPlayer.URL = "";
            lblArchVidRutaTrailer.Text = "";

            wb2ArchVidTrailer.Source = new Uri("about:blank");

            // Both trailer panels are hidden. chkArchVidTrailerTipo_CheckedChanged shows one of
            // them again, but only once a movie file is set.
            panelArchVidWMPTrailer.Visible = false;
            panelArchVidWBTrailer.Visible = false;

            //d.3 - Subtitulos y Dubbings
            //Diccionario
            langvttsNames.Clear();

            //Datagridviews
            dgvArchSubtOriginal.Rows.Clear();
            // langvttsNames, cleared just above, and dgvArchSubtFinal must list the same
            // languages. The list goes into the JSON, and the grid rows are what btnGenerar_Click
            // copies as .vtt files.
            dgvArchSubtFinal.Rows.Clear();

            //e- Resumen
            //------------------------
            //|e.1 - Portada
            pbResPelValPortada.Image = Image.FromFile(Path.Combine(Application.StartupPath, "bgP.png"));

            //|e.2- Info basica
            lblResPelValID.Text = "";
            lblResPelValNombre.Text = "";

            lblResPelValAnio.Text = "";
            lblResPelValDuracion.Text = "";
            lblResPelValScore.Text = "";
            lblResPelValPuntuacion.Text = "";

            lblResPelValGenero.Text = "";
            lblResPelValPais.Text = "";
            lblResPelValScript.Text = "";
            lblResPelValMusica.Text = "";
            lblResPelValDireccion.Text = "";
            lblResPelValActores.Text = "";

            //|e.3- Formato de salida
            lblResPelFormatoSalida.Text = "";

            //|e.4 - Video del Trailer
            wmpResPelTrailerPlayer.URL = "";
            wb2ResPelTrailer.Source = new Uri("about:blank");

            // Both summary trailer panels are hidden, matching the file tab panels above.
            panelResPelWBTrailer.Visible = false;
            panelResPelWMPTrailer.Visible = false;

            //|e.5- Sinopsis
            lblResPelSinopsisMsg.Text = "";
            lblResPelSinopsisMsg.Visible = false;
            lblResPelValSinopsis.Text = "";
            lblResPelYaExiste.Visible = false;
        }
        
        /// <summary>
        /// Estado de sistema para Genracion en proceso
        /// </summary>
        private void setGenerandoON()
        {
            // The elapsed-time counters are zeroed before the timers start, so
            // Funciones.tiempoTranscurrido, shown by timerTranscurrido_Tick, counts this run from
            // 00:00:00.
            Funciones._hh = 0; Funciones._mm = 0; Funciones._ss = 0;
            timerGenerando.Enabled = true;
            timerTranscurrido.Enabled = true;
            lblTGT.Visible = true;
            lblTGL.Visible = true;
            lblGenerando.Visible = true;
            lblTGT.Text = "00:00:00";

            // Disabling the button and every tab keeps the fields that Generar reads from changing
            // while the worker runs.
            btnGenerar.Enabled = false;
            tabsPelicula.Enabled = false;
        }
        /// <summary>
        /// Undoes setGenerandoON once the worker has finished. It also empties the search box and
        /// the result grid, so the next movie starts from a fresh search.
        /// </summary>
        private void setGenerandoOFF()
        {
            txtPeliculaBuscar.Text = "";
            dgvPeliculas.Rows.Clear();
            timerGenerando.Enabled = false;
            timerTranscurrido.Enabled = false;
            lblTGT.Visible = false;
            lblTGL.Visible = false;
            lblGenerando.Visible = false;
            btnGenerar.Enabled = true;
            tabsPelicula.Enabled = true;
        }

        /// <summary>
        /// Validar que todos los datos esten completos y cargados
        /// </summary>
        /// <returns>true/false</returns>
        private Boolean Validar()
        {
            // Checks run in a fixed order and only the first failure is reported: selected movie,
            // output format, movie file, required fields (year and duration whole numbers), then
            // file sizes.
            Boolean v = true;
            // IdPel is only set by a row click for a movie that has not been generated yet, so
            // this check also stops generation for an already generated movie.
            if (IdPel == "")
            {
                v = false;
                MessageBox.Show(appMsgCompletarDatosSelPel, appNombre);
                return v;
            }
            else if (formatoSalida == "") 
            {
                v = false;
                MessageBox.Show(appMsgCompletarDatosSelSal, appNombre);
                return v;
            }
            else if (ArchVidRutaPelicula == "")
            {
                v = false;
                MessageBox.Show(appMsgCompletarDatosAddPel, appNombre);
                return v;
            }
            else if (lblInfoPelID.Text == "" || txtInfoPelNombre.Text == "" || !int.TryParse(txtInfoPelAnio.Text, out _) || !int.TryParse(txtInfoPelDuracion.Text, out _) ||
                txtInfoPelGenero.Text == "" || txtInfoPelSinopsis.Text == "")
            {
                // The year and duration must parse as int. This protects the Int32.Parse of the
                // duration in Generar. For example, "120" passes and "120 min" is rejected here.
                v = false;
                MessageBox.Show(appMsgCompletarDatosSelDat, appNombre);
                return v;
            }
            else {
                // Sizes are compared in bytes. Both bounds are strict, so a file whose length
                // equals the minimum or the maximum is rejected, as in
                // btnArchVidPeliculaCargar_Click.
                FileInfo fileinfoPeli = new FileInfo(ArchVidRutaPelicula);
                if (fileinfoPeli.Length <= Func.ConvertMegabytesToBytes(vars.getMBsPeliculaMin()) ||
                    fileinfoPeli.Length >= Func.ConvertMegabytesToBytes(vars.getMBsPeliculaMax()))
                {
                    v = false;
                    MessageBox.Show(appMsgCompletarDatosSizePel, appNombre);
                    return v;
                }
                else {
                    // The trailer is optional. Its size is checked against the trailer limits only
                    // when a path is set, and reaching this point with no failure returns true.
                    if (ArchVidRutaTrailer != "")
                    {
                        FileInfo fileinfoTrail = new FileInfo(ArchVidRutaTrailer);
                        if (fileinfoTrail.Length <= Func.ConvertMegabytesToBytes(vars.getMBsTrailerMin()) ||
                            fileinfoTrail.Length >= Func.ConvertMegabytesToBytes(vars.getMBsTrailerMax()))
                        {
                            v = false;
                            MessageBox.Show(appMsgCompletarDatosSizeTra, appNombre);
                            return v;
                        }
                    }
                    return v;
                }
            }
        }
        #endregion
        #region Eventos Blackground Worker y logica de WIP

        /// <summary>
        /// Only logs the reported percentage; no control is updated here.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Debug.WriteLine(LOG_TAG + "ProgressPercentage: " + e.ProgressPercentage);
        }
        
        /// <summary>
        /// Runs on a thread-pool thread started by RunWorkerAsync in btnGenerar_Click. Generar
        /// reads the form's fields and text boxes from here while setGenerandoON keeps them
        /// disabled.
        /// </summary>
        private void backgroundWorker_DoWork(object sender,DoWorkEventArgs e)
        {
            Debug.WriteLine(LOG_TAG + "Starting to: Generar(); ...");
            Generar();
            // resetEvent is signalled after Generar returns, which releases anything waiting on
            // it.
            resetEvent.Set();
        }
        
        /// <summary>
        /// BackgroundWorker raises this back on the UI thread after DoWork returns, so controls are
        /// set directly. Working is cleared first so the form can be closed again. LimpiarTodo and
        /// setGenerandoOFF then return the form to the search step before statusGeneral runs.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender,RunWorkerCompletedEventArgs e)
        {
            Working = false;
            Debug.WriteLine(LOG_TAG + "Proceso terminado, verificar...");
            LimpiarTodo();
            setGenerandoOFF();
            statusGeneral();
        }
        #endregion
        #region Eventos Buscador de TMDb
        /// <summary>
        /// Searches TheMovieDB for the text in txtPeliculaBuscar, gathers every result page into
        /// one list and fills dgvPeliculas with one row per movie. It is awaited by PeliculaBuscar,
        /// which runs timerBuscando around it to animate pbSearch.
        /// </summary>
        private async Task BuscarPeliculasAsync()
        {
            // The whole body runs on a thread-pool thread, so every control change is marshalled
            // back with BeginInvoke. The search text is read before it, on the UI thread.
            string textoBuscar = txtPeliculaBuscar.Text.Trim();
            await Task.Run(() => {
                pbSearch.BeginInvoke((Action)(() =>
                {
                    pbSearch.Visible = true;
                }));
                // The button shows the waiting text and is disabled so a second search cannot
                // start while this one runs.
                btnPeliculaBuscar.BeginInvoke((Action)(() =>
                {
                    btnPeliculaBuscar.Text = msg_buscandoUnMoment;
                }));
                btnPeliculaBuscar.BeginInvoke((Action)(() =>
                {
                    btnPeliculaBuscar.Enabled = false;
                }));
                // An empty search shows the message and puts the search controls back.
                if (textoBuscar == "")
                {
                    MessageBox.Show(appMsgFaltaPelicula, appNombre);
                    btnPeliculaBuscar.BeginInvoke((Action)(() =>
                    {
                        btnPeliculaBuscar.Text = msg_buscar;
                        btnPeliculaBuscar.Enabled = true;
                        pbSearch.Visible = false;
                    }));
                }
                else
                {
                    // Emptying IdPel makes Validar refuse generation until a row of the new
                    // results is clicked.
                    IdPel = "";
                    // The text is percent-encoded for the query string. For example, "Star Wars"
                    // becomes "Star%20Wars".
                    string movieName = Uri.EscapeDataString(textoBuscar);
                    // Idioma, chosen in selIdioma, sets the language of the returned titles and
                    // overviews.
                    var urlBusqueda = urlApi + "search/movie?api_key=YOUR_TMDB_API_KEY&language=" + Idioma + "&query=" + movieName;
                    var primeraPagina = Func._download_serialized_json_data<Search>(urlBusqueda);

                    //Se almacenan los resultados de la busqueda
                    // finalresults points to the same object as primeraPagina, so the later pages
                    // are added to the first response's results list.
                    Search finalresults = primeraPagina;

                    // The service answers one page per request and reports total_pages. For
                    // example, a total of 3 makes the loop request pages 2 and 3.
                    if (primeraPagina.total_pages > 1)
                    {
                        int paginaReintentada = 0;
                        for (int i = 2; i <= primeraPagina.total_pages; i++)
                        {
                            // Same query as the first page, plus the page number.
                            urlBusqueda = urlApi + "search/movie?api_key=YOUR_TMDB_API_KEY&language=" + Idioma + "&query=" + movieName + "&page=" + i.ToString();

                            var pagina = Func._download_serialized_json_data<Search>(urlBusqueda);
                            try
                            {
                                foreach (var x in pagina.results)
                                {
                                    finalresults.results.Add(x);
                                }
                            }
                            catch (Exception)
                            {
                                // When a page fails (for example when results is null), i is
                                // stepped back once so the loop asks for the same page again. A
                                // page that fails again is skipped.
                                if (paginaReintentada != i)
                                {
                                    paginaReintentada = i;
                                    // Worked trace: page 3 fails, paginaReintentada becomes 3 and
                                    // i drops to 2. The loop's i++ brings it back to 3 and page 3
                                    // is downloaded again. A second failure finds
                                    // paginaReintentada already at 3, so the loop moves on to page
                                    // 4.
                                    i -= 1;
                                }
                            }
                        }
                    }
                    // On zero results, or none from a failed first page, the grid is cleared and the
                    // search controls are put back. The non-empty branch does the same after listing.
                    if (finalresults.results == null || finalresults.results.Count == 0)
                    {
                        MessageBox.Show(appMsgNoPelicula, appNombre);
                        dgvPeliculas.BeginInvoke((Action)(() =>
                        {
                            // The clear is queued to the UI thread like every other control change
                            // in this method.
                            dgvPeliculas.Rows.Clear();
                        }));
                        btnPeliculaBuscar.BeginInvoke((Action)(() =>
                        {
                            btnPeliculaBuscar.Text = msg_buscar;
                        }));
                        btnPeliculaBuscar.BeginInvoke((Action)(() =>
                        {
                            btnPeliculaBuscar.Enabled = true;
                        }));
                        pbSearch.BeginInvoke((Action)(() =>
                        {
                            pbSearch.Visible = false;
                        }));
                    }
                    else
                    {
                        // Queued calls run on the UI thread in the order they were queued, so the
                        // old rows are cleared before any of the rows added below.
                        dgvPeliculas.BeginInvoke((Action)(() =>
                        {
                            dgvPeliculas.Rows.Clear();
                        }));
                        btnPeliculaBuscar.BeginInvoke((Action)(() =>
                        {
                            btnPeliculaBuscar.Text = msg_listar;
                        }));
                        string idCompleto = "";
                        foreach (var x in finalresults.results)
                        {
                            // The title's bytes under Encoding.Default are read back as UTF-8 for
                            // both the log and the grid. On .NET Core and later Encoding.Default
                            // is UTF-8, so the text comes back unchanged there.
                            byte[] bytes = Encoding.Default.GetBytes(x.title);
                            Debug.WriteLine(LOG_TAG + x.id);
                            Debug.WriteLine(LOG_TAG + Encoding.UTF8.GetString(bytes));
                            // An empty release_date is replaced by "1900-01-01", so a movie
                            // without a date shows the year 1900.
                            Debug.WriteLine(LOG_TAG + Convert.ToDateTime((x.release_date == "") ? "1900-01-01" : x.release_date).Year);
                            Debug.WriteLine(LOG_TAG + "------------------------------------------------------");
                            // The first column shows the ID produced by CompleteIdwOneAndZeros,
                            // the same form later used to look for already generated content.
                            idCompleto = Func.CompleteIdwOneAndZeros(x.id.ToString());

                            // dgvPeliculas_CellClick relies on this column order: [1] title, [3]
                            // poster_path (may be null), [4] the plain TheMovieDB id used for the
                            // details request.
                            string[] row = new string[] { 
                                idCompleto, 
                                Encoding.UTF8.GetString(bytes), 
                                Convert.ToDateTime((x.release_date == "") ? "1900-01-01" : x.release_date).Year.ToString(),
                                x.poster_path,
                                x.id.ToString()
                            };

                            // A new row array is built on each pass, so each queued Add receives
                            // that movie's own values.
                            dgvPeliculas.BeginInvoke((Action)(() =>
                            {
                                dgvPeliculas.Rows.Add(row);
                            }));

                        }
                        
                        txtPubMSG.BeginInvoke((Action)(() =>
                        {
                            // The count covers every page gathered. For example, 47 results over 3
                            // pages shows 47 followed by msg_coincid.
                            txtPubMSG.Text = finalresults.results.Count.ToString() + msg_coincid;
                        }));
                        
                        btnPeliculaBuscar.BeginInvoke((Action)(() =>
                        {
                            btnPeliculaBuscar.Text = msg_buscar;
                        }));
                        btnPeliculaBuscar.BeginInvoke((Action)(() =>
                        {
                            btnPeliculaBuscar.Enabled = true;
                        }));
                        pbSearch.BeginInvoke((Action)(() =>
                        {
                            pbSearch.Visible = false;
                        }));
                    }
                }
            });
        }
        #endregion
        #region Eventos del form general
        /// <summary>
        /// Verificar que no se este generando contenido para poder cerrar el programa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmContenidos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Working is true from btnGenerar_Click until backgroundWorker_RunWorkerCompleted.
            if (!Working)
            {
                DialogResult respuesta = MessageBox.Show(appMsgConfirmSalir, appNombre, MessageBoxButtons.YesNo);
                // DialogResult.Yes.ToString() is "Yes", so the "yes" comparison matches the Yes
                // button. Any other answer cancels the close.
                if (respuesta.ToString().ToLower() == "si"
                    || respuesta.ToString().ToLower() == "yes")
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // While a generation runs, closing is always refused, including through
                // tsmiSalir_Click.
                MessageBox.Show(appMsgNoSalir, appNombre);
                e.Cancel = true;
            }
        }
        #endregion
        #region Eventos de la Tab: Pelicula
        /// <summary>
        /// Evento que cambia el idioma desde el combo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selIdioma_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Idioma is read whenever a request URL is built, in the search and in
            // dgvPeliculas_CellClick, so a change applies from the next request.
            Idioma = selIdioma.SelectedValue.ToString();
        }
        /// <summary>
        /// Metodo que responde a la tecla enter en el campo de busqueda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPeliculaBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                PeliculaBuscar();
            }
        }
        /// <summary>
        /// Evento del boton buscar en la tab pelicula
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnPeliculaBuscar_Click(object sender, EventArgs e)
        {
            // PeliculaBuscar is async void, so this handler returns as soon as the search reaches
            // its first await.
            PeliculaBuscar();
        }
        /// <summary>
        /// Metodo para ejecutar la busqueda
        /// </summary>
        private async void PeliculaBuscar()
        {
            // The previous movie's data is wiped before searching, so no field from the last
            // selection survives into the new results.
            LimpiarTodo();
            timerBuscando.Enabled = true;
            // After the await the method continues on the UI thread, where the progress timer is
            // switched off.
            await BuscarPeliculasAsync();
            timerBuscando.Enabled = false;
        }
        /// <summary>
        /// Evento de click en la cuadricula de busqueda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPeliculas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var index = e.RowIndex;
            // A click on the header row gives index -1 and is ignored.
            if (index < 0) return;
            DataGridViewRow selectedRow = dgvPeliculas.Rows[index];
            // Column 1 holds the title that BuscarPeliculasAsync decoded.
            NombrePel = selectedRow.Cells[1].Value.ToString();

            MsgContenidos("normal", NombrePel);

            // With no poster path all three picture boxes get the bgP.png placeholder. Otherwise a
            // w500 image URL is built from urlImg, and LoadAsync downloads it into each box
            // without blocking.
            if (selectedRow.Cells[3].Value == null)
            {
                pbPeliculaPortada.Image = Image.FromFile(Path.Combine(Application.StartupPath, "bgP.png"));
                pbInfoPelPortada.Image = Image.FromFile(Path.Combine(Application.StartupPath, "bgP.png"));
                pbResPelValPortada.Image = Image.FromFile(Path.Combine(Application.StartupPath, "bgP.png"));
            }
            else
            {
                string urlPortada = urlImg + "w500/" + selectedRow.Cells[3].Value.ToString();
                pbPeliculaPortada.LoadAsync(urlPortada);
                pbInfoPelPortada.LoadAsync(urlPortada);
                pbResPelValPortada.LoadAsync(urlPortada);
            }
            
            Credits credits;
            Movie MovieInfo;

            var idMovieLocal = "";
            var idMovieOnline = "";
            // Column 4 holds the plain TheMovieDB id. The details request uses it rather than the
            // ID shown in column 0.
            string urlPelicula = urlApi + "movie/" + selectedRow.Cells[4].Value.ToString() + "?api_key=YOUR_TMDB_API_KEY&language=" + Idioma;

            var objects = Func._download_serialized_json_data<Movie>(urlPelicula);
            // A failed download gives a Movie without an id: the service is not answering.
            if (objects.id == null)
            {
                MessageBox.Show(appMsgServicio.Replace("__SERV", "TheMovieDB"), appNombre);
                return;
            }

            // mRealID keeps the plain id for the generators called by Generar. idMovieOnline,
            // built by CompleteIdwOneAndZeros, is the ID shown, stored in IdPel and looked up in
            // rutaFinal.
            idMovieLocal = objects.id.ToString();
            mRealID = objects.id.ToString();

            idMovieOnline = Func.CompleteIdwOneAndZeros(idMovieLocal);

            // This handler already runs on the UI thread, so these BeginInvoke calls only queue
            // work that runs after it returns, in queue order. That is why the "already generated"
            // values queued below override the reset values queued here.
            lblEsSuPelicula.BeginInvoke((Action)(() =>
            {
                lblEsSuPelicula.ForeColor = Color.RoyalBlue;
            }));
            lblInfoPelYaExiste.BeginInvoke((Action)(() =>
            {
                lblInfoPelYaExiste.Visible = false;
            }));
            lblResPelYaExiste.BeginInvoke((Action)(() =>
            {
                lblResPelYaExiste.ForeColor = Color.RoyalBlue;
            }));
            lblResPelYaExiste.BeginInvoke((Action)(() =>
            {
                lblResPelYaExiste.Visible = false;
            }));
            btnGenerar.BeginInvoke((Action)(() =>
            {
                btnGenerar.Enabled = true;
            }));

            // If BuscarIDMovie finds the ID under rutaFinal, every label is marked as already
            // generated and the Generate button is disabled. The fields are not filled, and IdPel
            // stays empty, so Validar would refuse as well.
            if (Func.BuscarIDMovie(rutaFinal, idMovieOnline))
            {
                lblInfoPelYaExiste.BeginInvoke((Action)(() =>
                {
                    lblInfoPelYaExiste.Text = msg_yagenerada;
                }));
                lblInfoPelYaExiste.BeginInvoke((Action)(() =>
                {
                    lblInfoPelYaExiste.Visible = true;
                }));
                lblEsSuPelicula.BeginInvoke((Action)(() =>
                {
                    lblEsSuPelicula.Text = msg_yagenerada;
                }));
                lblEsSuPelicula.BeginInvoke((Action)(() =>
                {
                    lblEsSuPelicula.ForeColor = Color.Red;
                }));
                lblResPelYaExiste.BeginInvoke((Action)(() =>
                {
                    lblResPelYaExiste.Text = msg_yagenerada;
                }));
                lblResPelYaExiste.BeginInvoke((Action)(() =>
                {
                    lblResPelYaExiste.ForeColor = Color.Red;
                }));
                lblResPelYaExiste.BeginInvoke((Action)(() =>
                {
                    lblResPelYaExiste.Visible = true;
                }));
                btnGenerar.BeginInvoke((Action)(() =>
                {
                    btnGenerar.Enabled = false;
                }));
            }
            else {
                // Assignments made directly in this branch take effect at once. The queued calls
                // above only touch the colours and visibility of the "already exists" labels and
                // re-enable the Generate button.
                lblEsSuPelicula.Visible = true;
                lblEsSuPelicula.Text = "[" + idMovieOnline + "]" + msg_eslapeli;

                // The trailer players are stopped and the trailer path labels emptied so nothing
                // from the previous selection keeps playing or showing.
                wmpArchVidTrailerPlayer.Ctlcontrols.stop();
                wmpResPelTrailerPlayer.Ctlcontrols.stop();
                lblArchVidRutaTrailer.Text = "";
                lblResPelRutaTrailer.Text = "";

                lblInfoPelID.Text = idMovieOnline;
                lblResPelValID.Text = idMovieOnline;
                // Setting IdPel here lets Validar pass its first check.
                IdPel = idMovieOnline;

                byte[] bytes = Encoding.Default.GetBytes(objects.title);
                txtInfoPelNombre.Text = Encoding.UTF8.GetString(bytes);
                lblResPelValNombre.Text = txtInfoPelNombre.Text;

                string actoresTemp = "";
                // The overview from the first response is used first. It is replaced below when
                // GetBasicInfoMovie returns one that is not null.
                if (objects.overview == null || objects.overview == "")
                {
                    lblInfoPelSinopsisMsg.Text = msg_nohaysnps;
                    lblResPelSinopsisMsg.Text = msg_nohaysnps;
                }
                else
                    {
                    lblInfoPelSinopsisMsg.Text = "";
                    lblResPelSinopsisMsg.Text = "";
                    bytes = Encoding.Default.GetBytes(objects.overview);
                    txtInfoPelSinopsis.Text = Encoding.UTF8.GetString(bytes);
                    lblResPelValSinopsis.Text = txtInfoPelSinopsis.Text;
                }

                //Ejecuta el metodo donde obtiene informacion basica de la pelicula
                MovieInfo = Func.GetBasicInfoMovie(idMovieLocal, Idioma);

                //Ejecuta el metodo donde obtiene todo el metadata de la pelicula
                credits = Func.GetCreditsInfoMovie(idMovieLocal);

                //Genero
                txtInfoPelGenero.Text = "";
                lblResPelValGenero.Text = "";
                // MovieInfo and credits were both fetched with the plain id. Genres, countries,
                // runtime, release date and votes come from MovieInfo, while actors, director,
                // music and screenplay come from credits.
                if (MovieInfo.overview == null)
                {
                    lblInfoPelSinopsisMsg.Text = msg_nohaysnps;
                    lblResPelSinopsisMsg.Text = msg_nohaysnps;
                }
                else
                {
                    txtInfoPelSinopsis.Text = Func.EncodeToUTF8(MovieInfo.overview);
                    lblResPelValSinopsis.Text = txtInfoPelSinopsis.Text;
                }
                foreach (var genero in MovieInfo.genres)
                {
                    // Every genre is followed by ", ", and the trailing separator is trimmed after
                    // the loop.
                    txtInfoPelGenero.Text += Func.ReEncodeToUTF8(genero.name) + ", ";
                    lblResPelValGenero.Text += Func.ReEncodeToUTF8(genero.name) + ", ";
                }
                //Actores
                txtInfoPelActores.Text = Func.EncodeToUTF8(Func.obtainActors(credits));
                lblResPelValActores.Text = txtInfoPelActores.Text;
                actoresTemp = txtInfoPelActores.Text;
                // The summary label is cut to 100 characters plus " ...", while the text box keeps
                // the full list. For example, a 130-character list shows its first 100 characters
                // followed by " ...".
                if (actoresTemp.Length > 100)
                {
                    lblResPelValActores.Text = actoresTemp.Remove(100, actoresTemp.Length - 100) + " ...";
                }

                //Director
                txtInfoPelDireccion.Text = Func.EncodeToUTF8(Func.obtainDirector(credits));
                lblResPelValDireccion.Text = txtInfoPelDireccion.Text;

                //Musica
                txtInfoPelMusica.Text = Func.EncodeToUTF8(Func.obtainMusicians(credits));
                lblResPelValMusica.Text = txtInfoPelMusica.Text;

                //Script
                txtInfoPelScript.Text = Func.EncodeToUTF8(Func.obtainScreenplay(credits));
                lblResPelValScript.Text = txtInfoPelScript.Text;

                //Pais
                txtInfoPelPais.Text = Func.EncodeToUTF8(Func.obtainCountries(MovieInfo));
                lblResPelValPais.Text = txtInfoPelPais.Text;

                //Sinopsis
                lblResPelValSinopsis.Text = Func.EncodeToUTF8(MovieInfo.overview);

                //Quitar los ultimos 2 caracteres a los Generos
                if (txtInfoPelGenero.Text.Length != 0)
                {
                    // Drops the trailing ", ". For example, "Drama, Crime, " becomes "Drama,
                    // Crime". The length guard skips this when the movie has no genres.
                    txtInfoPelGenero.Text = Func.EncodeToUTF8(txtInfoPelGenero.Text.Remove(txtInfoPelGenero.Text.Length - 2, 2));
                    lblResPelValGenero.Text = txtInfoPelGenero.Text;
                }

                //Anio
                txtInfoPelAnio.Text = Convert.ToDateTime((MovieInfo.release_date == "") ? "1900-01-01" : MovieInfo.release_date).Year.ToString();
                // The summary label copies the year computed just above, which is 1900 when
                // release_date is empty.
                lblResPelValAnio.Text = txtInfoPelAnio.Text;

                //Duracion
                txtInfoPelDuracion.Text = MovieInfo.runtime.ToString();
                // runtime is shown as returned; Validar later requires it to parse as a whole
                // number.
                lblResPelValDuracion.Text = txtInfoPelDuracion.Text;

                //Score
                txtInfoPelScore.Text = Decimal.Round(MovieInfo.vote_average.GetValueOrDefault(), 1).ToString();
                // Score and Puntuacion both take vote_average rounded to one decimal by
                // Decimal.Round, which rounds halves to even (7.25 gives 7.2, 7.46 gives 7.5). A
                // missing vote gives 0, and the text uses the current culture's decimal separator.
                lblResPelValScore.Text = txtInfoPelScore.Text;

                //Puntuacion-Mpan
                txtInfoPelPuntuacion.Text = Decimal.Round(MovieInfo.vote_average.GetValueOrDefault(), 1).ToString();
                lblResPelValPuntuacion.Text = txtInfoPelPuntuacion.Text;

                //Web Broweser embebido dentro de C#
                PostYouTubeTrailer(objects.id.Value);
            }
        }
        #endregion
        #region Eventos de la Tab: Informacion
        /// <summary>
        /// Evento del Checkbox donde el usuario selecciona que utilizara sus imagenes para Portada, SmallImg y TrailerImg, o dejara que se busquen por su lado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkInfoPelSubirImg_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows the panel for the user's own images, unchecked shows the other one.
            // The stored image paths are kept either way, but btnGenerar_Click copies them only
            // while the box is checked.
            if (chkInfoPelSubirImg.Checked)
            {
                Debug.WriteLine(LOG_TAG + "chkInfoPelSubirImg.Checked: " + chkInfoPelSubirImg.Checked);
                panelInfoPelImgsPel.Visible = false;
                panelInfoPelImgsUsr.Visible = true;
            } 
            else
            {
                Debug.WriteLine(LOG_TAG + "chkInfoPelSubirImg.Checked: " + chkInfoPelSubirImg.Checked);
                panelInfoPelImgsPel.Visible = true;
                panelInfoPelImgsUsr.Visible = false;
            }
        }
        /// <summary>
        /// Evento Click: Boton para buscar Imagen de Portada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInfoPelImgCargarPortada_Click(object sender, EventArgs e)
        {
            if (ofdInfoPelBuscarImgPortada.ShowDialog() == DialogResult.OK)
            {
                var fileinfoImgPortada = new FileInfo(ofdInfoPelBuscarImgPortada.FileName);
                // ".jpg" or ".jpeg", in any case.
                if (fileinfoImgPortada.Extension.ToLower() != ".jpg" && fileinfoImgPortada.Extension.ToLower() != ".jpeg")
                    {
                    Debug.WriteLine(LOG_TAG + "fileinfoImgPortada.Extension: " + fileinfoImgPortada.Extension);
                    MessageBox.Show(appMsgImgInvalido, appNombre);
                }
                else
                {
                    // The cover path is stored and the image is loaded from disk separately into
                    // each of the three picture boxes, replacing the downloaded poster.
                    InfoPelRutaImgPortada = ofdInfoPelBuscarImgPortada.FileName;
                    lblInfoPelRutaImgPortada.Text = InfoPelRutaImgPortada;
                    pbPeliculaPortada.Image = Image.FromFile(InfoPelRutaImgPortada);
                    pbInfoPelPortada.Image = Image.FromFile(InfoPelRutaImgPortada);
                    pbResPelValPortada.Image = Image.FromFile(InfoPelRutaImgPortada);
                    Debug.WriteLine(LOG_TAG + "InfoPelRutaImgPortada: " + InfoPelRutaImgPortada);
                }
            }
        }
        /// <summary>
        /// Evento Click: Boton para buscar Imagen de SmallImg
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInfoPelImgCargarSmallImg_Click(object sender, EventArgs e)
        {
            // Only the path of the small image is kept and shown; btnGenerar_Click later copies it
            // into rutaOrigen as SmallImg.jpg.
            if (ofdInfoPelBuscarImgSmallImg.ShowDialog() == DialogResult.OK)
            {
                var fileinfoImgSmallImg = new FileInfo(ofdInfoPelBuscarImgSmallImg.FileName);
                if (fileinfoImgSmallImg.Extension.ToLower() != ".jpg" && fileinfoImgSmallImg.Extension.ToLower() != ".jpeg")
                    {
                    Debug.WriteLine(LOG_TAG + "fileinfoImgSmallImg.Extension: " + fileinfoImgSmallImg.Extension);
                    MessageBox.Show(appMsgImgInvalido, appNombre);
                }
                else
                {
                    InfoPelRutaImgSmallImg = ofdInfoPelBuscarImgSmallImg.FileName;
                    lblInfoPelRutaImgSmallImg.Text = InfoPelRutaImgSmallImg;
                    Debug.WriteLine(LOG_TAG + "InfoPelRutaImgSmallImg: " + InfoPelRutaImgSmallImg);
                }
            }
        }
        /// <summary>
        /// Evento Click: Boton para buscar Imagen de TrailerImg
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInfoPelImgCargarTrailerImg_Click(object sender, EventArgs e)
        {
            // Only the path of the trailer image is kept and shown; btnGenerar_Click later copies
            // it into rutaOrigen as TrailerImg.jpg.
            if (ofdInfoPelBuscarImgTrailerImg.ShowDialog() == DialogResult.OK)
            {
                var fileinfoImgTrailerImg = new FileInfo(ofdInfoPelBuscarImgTrailerImg.FileName);
                if (fileinfoImgTrailerImg.Extension.ToLower() != ".jpg" && fileinfoImgTrailerImg.Extension.ToLower() != ".jpeg")
                    {
                    Debug.WriteLine(LOG_TAG + "fileinfoImgTrailerImg.Extension: " + fileinfoImgTrailerImg.Extension);
                    MessageBox.Show(appMsgImgInvalido, appNombre);
                }
                else
                {
                    InfoPelRutaImgTrailerImg = ofdInfoPelBuscarImgTrailerImg.FileName;
                    lblInfoPelRutaImgTrailerImg.Text = InfoPelRutaImgTrailerImg;
                    Debug.WriteLine(LOG_TAG + "InfoPelRutaImgTrailerImg: " + InfoPelRutaImgTrailerImg);
                }
            }
        }
        #endregion
        #region Eventos de la Tab: ArchVid
        /// <summary>
        /// Evento Checked: Checkbox donde el usuario selecciona que provider de Trailer se utilizara para ser embeber
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkArchVidTrailerTipo_CheckedChanged(object sender, EventArgs e)
        {
            // The panels switch only after a movie file has been chosen; before that, toggling the
            // box changes nothing visible. Checked shows the Media Player panels and unchecked
            // shows the WebView2 panels, in both the file tab and the summary tab.
            if (ArchVidRutaPelicula != "")
            {
                if (chkArchVidTrailerTipo.Checked)
                {
                    panelArchVidWMPTrailer.Visible = true;
                    panelArchVidWBTrailer.Visible = false;

                    panelResPelWMPTrailer.Visible = true;
                    panelResPelWBTrailer.Visible = false;
                }
                else
                {
                    panelArchVidWMPTrailer.Visible = false;
                    panelArchVidWBTrailer.Visible = true;

                    panelResPelWMPTrailer.Visible = false;
                    panelResPelWBTrailer.Visible = true;
                }
            }
        }
        /// <summary>
        /// Evento Click: Boton para buscar y cargar el Video de la Pelicula
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnArchVidPeliculaCargar_Click(object sender, EventArgs e)
        {
            if (ofdArchVidBuscarPelicula.ShowDialog() == DialogResult.OK)
            {
                var fileinfoArchVidRutaPelicula = new FileInfo(ofdArchVidBuscarPelicula.FileName);
                // Uses the same strict limits as Validar. On rejection the stored path is cleared,
                // and __TAM in the message is replaced by the file size in megabytes with two
                // decimals, for example "0.85".
                if (fileinfoArchVidRutaPelicula.Length <= Func.ConvertMegabytesToBytes(vars.getMBsPeliculaMin()) || 
                    fileinfoArchVidRutaPelicula.Length >= Func.ConvertMegabytesToBytes(vars.getMBsPeliculaMax()))
                {
                    ArchVidRutaPelicula = "";
                    lblArchVidRutaPelicula.Text = "";
                    string msg = appMsgCompletarDatosSizePel;
                    string tamanio = Func.ConvertBytesToMegabytes(fileinfoArchVidRutaPelicula.Length).ToString("0.00");
                    msg = msg.Replace("__TAM", tamanio);
                    MessageBox.Show(msg, appNombre);
                }
                else
                {
                    // This accepted path is what Validar, the play button and Generar read.
                    ArchVidRutaPelicula = ofdArchVidBuscarPelicula.FileName;
                    lblArchVidRutaPelicula.Text = ArchVidRutaPelicula;
                    Debug.WriteLine(LOG_TAG + "ArchVidRutaPelicula: " + ArchVidRutaPelicula);
                }
            }
        }
        /// <summary>
        /// Evento Click: Boton para reproducir video de la Pelicula
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnArchVidPeliculaReproducir_Click(object sender, EventArgs e)
        {
            // The URL is reloaded from the current path on every press, so a newly chosen file
            // plays without reselecting it.
            wmpArchVidPeliculaPlayer.URL = ArchVidRutaPelicula;
            wmpArchVidPeliculaPlayer.Ctlcontrols.play();
        }
        /// <summary>
        /// Evento Click: Boton para pausar la reproduccion del video de la Pelicula
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnArchVidPeliculaPausa_Click(object sender, EventArgs e)
        {
            wmpArchVidPeliculaPlayer.Ctlcontrols.pause();
        }
        /// <summary>
        /// Evento Click: Boton para detener la reproduccion del video de la Pelicula
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnArchVidPeliculaParar_Click(object sender, EventArgs e)
        {
            wmpArchVidPeliculaPlayer.Ctlcontrols.stop();
        }
        /// <summary>
        /// Event Click: Boton para limpiar y descargar el Video de la Pelicula
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnArchVidPeliculaLimpiar_Click(object sender, EventArgs e)
        {
            // With the path cleared, Validar stops at its movie-file check.
            wmpArchVidPeliculaPlayer.URL = "";
            lblArchVidRutaPelicula.Text = "";
            ArchVidRutaPelicula = "";
        }
        /// <summary>
        /// Evento Click: Boton para buscar y cargar el Video del Trailer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnArchVidTrailerCargar_Click(object sender, EventArgs e)
        {
            if (ofdArchVidBuscarTrailer.ShowDialog() == DialogResult.OK)
            {
                var fileinfoArchVidRutaTrailer = new FileInfo(ofdArchVidBuscarTrailer.FileName);
                if (fileinfoArchVidRutaTrailer.Length <= Func.ConvertMegabytesToBytes(vars.getMBsTrailerMin()) ||
                    fileinfoArchVidRutaTrailer.Length >= Func.ConvertMegabytesToBytes(vars.getMBsTrailerMax()))
                {
                    // Reuses the clear handler, so rejecting a new trailer also drops any trailer
                    // that was accepted before.
                    btnArchVidTrailerLimpiar_Click(sender, e);
                    string tamanio = Func.ConvertBytesToMegabytes(fileinfoArchVidRutaTrailer.Length).ToString("0.00");
                    MessageBox.Show(appMsgCompletarDatosSizeTra.Replace("__TAM", tamanio), appNombre);
                }
                else
                {
                    // The path is shown in both the file tab and the summary tab, and Validar
                    // checks its size again before generation.
                    ArchVidRutaTrailer = ofdArchVidBuscarTrailer.FileName;
                    lblArchVidRutaTrailer.Text = ArchVidRutaTrailer;
                    lblResPelRutaTrailer.Text = ArchVidRutaTrailer;
                    Debug.WriteLine(LOG_TAG + "ArchVidRutaTrailer: " + ArchVidRutaTrailer);
                }
            }
        }
        private void btnArchVidTrailerReproducir_Click(object sender, EventArgs e)
        {
            // The trailer player is loaded from the current trailer path, as with the movie
            // player.
            wmpArchVidTrailerPlayer.URL = ArchVidRutaTrailer;
            wmpArchVidTrailerPlayer.Ctlcontrols.play();
        }
        private void btnArchVidTrailerPausa_Click(object sender, EventArgs e)
        {
            wmpArchVidTrailerPlayer.Ctlcontrols.pause();
        }
        private void btnArchVidTrailerParar_Click(object sender, EventArgs e)
        {
            wmpArchVidTrailerPlayer.Ctlcontrols.stop();
        }
        private void btnArchVidTrailerLimpiar_Click(object sender, EventArgs e)
        {
            // With the trailer path empty, Generar passes no trailer to the generator.
            wmpArchVidTrailerPlayer.URL = "";
            lblArchVidRutaTrailer.Text = "";
            lblResPelRutaTrailer.Text = "";
            ArchVidRutaTrailer = "";
        }
        #endregion
        #region Eventos de la Tab: Subtitulos
        private void btnArchSubtCargar_Click(object sender, EventArgs e)
        {
            if (ofdArchSubtBuscarIdioma.ShowDialog() == DialogResult.OK)
            {
                // Original grid columns: [0] file name, [1] full path.
                dgvArchSubtOriginal.Rows.Add(Path.GetFileName(ofdArchSubtBuscarIdioma.FileName), ofdArchSubtBuscarIdioma.FileName);
                // The selection fields are refreshed right away so they match the grid after the
                // new row is added.
                dgvArchSubtOriginal_SelectionChanged(sender, e);
            }
        }
        private void dgvArchSubtOriginal_SelectionChanged(object sender, EventArgs e)
        {
            // Both fields are empty when nothing is selected. With several rows selected, the loop
            // leaves the values of the last one visited.
            strArchSubtSelArchivo = "";
            strArchSubtSelRuta = "";
            foreach (DataGridViewRow fila in dgvArchSubtOriginal.SelectedRows)
            {
                strArchSubtSelArchivo = Convert.ToString(fila.Cells[0].Value);
                strArchSubtSelRuta = Convert.ToString(fila.Cells[1].Value);
            }
        }
        private void selArchSubtIdioma_SelectedIndexChanged(object sender, EventArgs e)
        {
            // btnArchSubtAgregar_Click treats the value "-2" as no language chosen.
            IdiomaSubt = selArchSubtIdioma.SelectedValue.ToString();
        }
        /// <summary>
        /// Agrega el subtitulo seleccionado con el idioma elegido; su nombre final son las dos
        /// primeras letras del idioma, que pasan a langvttsNames (los subs del JSON).
        /// </summary>
        private void btnArchSubtAgregar_Click(object sender, EventArgs e)
        {
            // The checks run in order: a file loaded, a file selected, a language chosen, then no
            // repeat of the language.
            if (dgvArchSubtOriginal.Rows.Count == 0)
            {
                MessageBox.Show(appMsgFaltaArchivosSubt, appNombre);
            }
            else if (strArchSubtSelRuta == "")
            {
                MessageBox.Show(appMsgFaltaSelArchivosSubt, appNombre);
            }
            else if (IdiomaSubt == "-2")
            {
                MessageBox.Show(appMsgFaltaIdioma, appNombre);
            }
            else if (langvttsNames.Contains(IdiomaSubt.Substring(0, 2)))
            {
                MessageBox.Show(appMsgSubtYaExiste, appNombre);
            }
            else
            {
                // The first two letters of the language value become both the key in langvttsNames
                // and the target file name. For example, a value starting "en" gives "en" and
                // "en.vtt". Languages sharing their first two letters count as duplicates in the
                // check above.
                string letras = IdiomaSubt.Substring(0, 2);
                // Final grid columns: [0] source path, [1] language value, [2] file name, [3]
                // target name. btnGenerar_Click copies [0] to rutaOrigen under [3], and
                // btnArchSubtQuitar_Click reads [1].
                dgvArchSubtFinal.Rows.Add(strArchSubtSelRuta, IdiomaSubt, strArchSubtSelArchivo, letras + ".vtt");
                dgvArchSubtFinal_SelectionChanged(sender, e);
                // The key is added together with the row, keeping the list and the grid paired.
                langvttsNames.Add(letras);
            }
        }
        private void dgvArchSubtFinal_SelectionChanged(object sender, EventArgs e)
        {
            // Same pattern as the original grid: the fields are empty with no selection, otherwise
            // they hold the last selected row's values.
            strArchSubtSelFinalRuta = "";
            strArchSubtSelFinalIdioma = "";
            foreach (DataGridViewRow fila in dgvArchSubtFinal.SelectedRows)
            {
                strArchSubtSelFinalRuta = Convert.ToString(fila.Cells[0].Value);
                strArchSubtSelFinalIdioma = Convert.ToString(fila.Cells[1].Value);
            }
        }
        private void btnArchSubtQuitar_Click(object sender, EventArgs e)
        {
            if (dgvArchSubtFinal.SelectedRows.Count == 0)
            {
                MessageBox.Show(appMsgFaltaSelArchivosSubt, appNombre);
            }
            else
            {
                // Removes the two-letter key of the selected language, then the first selected
                // row, keeping langvttsNames and the grid paired.
                langvttsNames.Remove(strArchSubtSelFinalIdioma.Substring(0, 2));
                dgvArchSubtFinal.Rows.Remove(dgvArchSubtFinal.SelectedRows[0]);
            }
        }
        #endregion
        #region Eventos de la Tab: Informacion (resumen)
        private void txtInfoPelNombre_TextChanged(object sender, EventArgs e)
        {
            // Each of these handlers copies an edited field into its summary label, so manual
            // edits show up in the summary.
            lblResPelValNombre.Text = txtInfoPelNombre.Text;
        }
        private void txtInfoPelSinopsis_TextChanged(object sender, EventArgs e)
        {
            lblResPelValSinopsis.Text = txtInfoPelSinopsis.Text;
        }
        private void txtInfoPelGenero_TextChanged(object sender, EventArgs e)
        {
            lblResPelValGenero.Text = txtInfoPelGenero.Text;
        }
        private void txtInfoPelDireccion_TextChanged(object sender, EventArgs e)
        {
            lblResPelValDireccion.Text = txtInfoPelDireccion.Text;
        }
        private void txtInfoPelMusica_TextChanged(object sender, EventArgs e)
        {
            lblResPelValMusica.Text = txtInfoPelMusica.Text;
        }
        private void txtInfoPelScript_TextChanged(object sender, EventArgs e)
        {
            lblResPelValScript.Text = txtInfoPelScript.Text;
        }
        private void txtInfoPelDuracion_TextChanged(object sender, EventArgs e)
        {
            lblResPelValDuracion.Text = txtInfoPelDuracion.Text;
        }
        private void txtInfoPelScore_TextChanged(object sender, EventArgs e)
        {
            lblResPelValScore.Text = txtInfoPelScore.Text;
        }
        private void txtInfoPelPuntuacion_TextChanged(object sender, EventArgs e)
        {
            lblResPelValPuntuacion.Text = txtInfoPelPuntuacion.Text;
        }
        private void txtInfoPelAnio_TextChanged(object sender, EventArgs e)
        {
            lblResPelValAnio.Text = txtInfoPelAnio.Text;
        }
        private void txtInfoPelPais_TextChanged(object sender, EventArgs e)
        {
            lblResPelValPais.Text = txtInfoPelPais.Text;
        }
        private void txtInfoPelActores_TextChanged(object sender, EventArgs e)
        {
            string actoresTemp = txtInfoPelActores.Text;
            // Same 100-character cut as in dgvPeliculas_CellClick, so the summary stays short
            // while the text box keeps every actor.
            lblResPelValActores.Text = (actoresTemp.Length > 100) ? actoresTemp.Remove(100) + " ..." : actoresTemp;
        }
        private void rbInfoPelConDRM_Click(object sender, EventArgs e)
        {
            // Each radio button stores the token Generar switches on and shows a readable label in
            // the summary.
            formatoSalida = "condrm";
            lblResPelFormatoSalida.Text = appMsgConDRM;
        }
        private void rbInfoPelSinDRM_Click(object sender, EventArgs e)
        {
            formatoSalida = "sindrm";
            lblResPelFormatoSalida.Text = appMsgSinDRM;
        }
        private void rbInfoPelStreaming_Click(object sender, EventArgs e)
        {
            formatoSalida = "streaming";
            lblResPelFormatoSalida.Text = appMsgWeb;
        }
        private void wmpResPelTrailerPlayer_ClickEvent(object sender, AxWMPLib._WMPOCXEvents_ClickEvent e)
        {
            // Clicking the summary player loads and plays the current trailer file.
            wmpResPelTrailerPlayer.URL = ArchVidRutaTrailer;
            wmpResPelTrailerPlayer.Ctlcontrols.play();
        }
        #endregion
        #region Generar
        /// <summary>
        /// Copia las imagenes propias y los subtitulos finales a rutaOrigen y lanza Generar en el
        /// background worker.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            // Validar runs first and shows its own message on failure. The confirmation is only
            // asked when validation passes.
            if (Validar() && MessageBox.Show(appMsgConfirmProcesar, appNombre, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (chkInfoPelSubirImg.Checked)
                {
                    // rutaOrigen is joined by plain concatenation, so it must end with a path
                    // separator. Each image gets a fixed name and overwrites any file of that
                    // name.
                    if (InfoPelRutaImgPortada != "") File.Copy(InfoPelRutaImgPortada, rutaOrigen + "Portada.jpg", true);
                    if (InfoPelRutaImgSmallImg != "") File.Copy(InfoPelRutaImgSmallImg, rutaOrigen + "SmallImg.jpg", true);
                    if (InfoPelRutaImgTrailerImg != "") File.Copy(InfoPelRutaImgTrailerImg, rutaOrigen + "TrailerImg.jpg", true);
                }
                foreach (DataGridViewRow fila in dgvArchSubtFinal.Rows)
                {
                    // Each subtitle is copied under its two-letter name, for example "en.vtt",
                    // overwriting a previous copy; these are the names listed in langvttsNames.
                    File.Copy(fila.Cells[0].Value.ToString(), rutaOrigen + fila.Cells[3].Value.ToString(), true);
                }
                // Working is set before the worker starts so the form cannot be closed meanwhile.
                // setGenerandoON disables the button, so RunWorkerAsync is not called again while
                // the worker is busy.
                Working = true;
                setGenerandoON();
                backgroundWorker.RunWorkerAsync();
            }
        }
        private void timerTranscurrido_Tick(object sender, EventArgs e)
        {
            // Shows the elapsed time kept by Funciones, whose counters setGenerandoON zeroed.
            lblTGT.Text = Funciones.tiempoTranscurrido();
        }
        private void timerGenerando_Tick(object sender, EventArgs e)
        {
            // IndexGenerando cycles 1, 2, 3, so the text gains one to three dots. After showing
            // three dots it goes back to 1.
            lblGenerando.Text = msg_generando + new string('.', IndexGenerando);
            IndexGenerando = (IndexGenerando == 3) ? 1 : IndexGenerando + 1;
        }
        private void timerBuscando_Tick(object sender, EventArgs e)
        {
            // The value grows by Step and returns to 0 once it has reached Maximum. For example,
            // with Maximum 100 and Step 10, the value goes 90, 100, then 0.
            pbSearchValor = (pbSearchValor >= pbSearch.Maximum) ? 0 : pbSearchValor + pbSearch.Step;
            pbSearch.Value = pbSearchValor;
        }
        #endregion
        #region Menus
        /// <summary>
        /// Abre rutaFinal en el explorador de archivos del sistema: explorer en Windows, xdg-open en
        /// los demas.
        /// </summary>
        private void pbOpenExplorer_Click(object sender, EventArgs e)
        {
            Process.Start(Environment.OSVersion.Platform == PlatformID.Win32NT ? "explorer.exe" : "xdg-open", rutaFinal);
        }
        private void tsmiNuevo_Click(object sender, EventArgs e)
        {
            // LimpiarTodo leaves the search box and result grid alone, so they are cleared here
            // before returning to the search tab.
            LimpiarTodo();
            txtPeliculaBuscar.Text = "";
            dgvPeliculas.Rows.Clear();
            tabsPelicula.SelectedTab = tabPeliculaBuscar;
        }
        private void tsmiAbrir_Click(object sender, EventArgs e)
        {
            // Opens rutaFinal in the file manager, the same as clicking the folder picture.
            pbOpenExplorer_Click(sender, e);
        }
        private void tsmiSalir_Click(object sender, EventArgs e)
        {
            // Close goes through frmContenidos_FormClosing, so the confirmation and the block
            // during generation apply here too.
            Close();
        }
        private void tsmiBuscar_Click(object sender, EventArgs e)
        {
            tabsPelicula.SelectedTab = tabPeliculaBuscar;
            txtPeliculaBuscar.Focus();
        }
        private void tsmiReemplazar_Click(object sender, EventArgs e)
        {
            tabsPelicula.SelectedTab = tabPeliculaArchivos;
        }
        private void tsmiCategorias_Click(object sender, EventArgs e)
        {
            tabsPelicula.SelectedTab = tabPeliculaInfo;
            txtInfoPelGenero.Focus();
        }
        private void tsmiAyuda_Click(object sender, EventArgs e)
        {
            string pasos = "";
            int paso = 1;
            // Lists the tab captions in workflow order as numbered steps. For example, the search
            // tab comes first as "1. " followed by its caption.
            foreach (TabPage tab in new TabPage[] { tabPeliculaBuscar, tabPeliculaInfo, tabPeliculaArchivos, tabPeliculaSubTitulos, tabPeliculaResumen })
            {
                pasos += paso++ + ". " + tab.Text + Environment.NewLine;
            }
            MessageBox.Show(pasos, appNombre);
        }
        private void tsmiAcercaDe_Click(object sender, EventArgs e)
        {
            // Shows the title, the app name and the version text taken from lblVersion.
            MessageBox.Show(appTitulo + Environment.NewLine + appNombre + Environment.NewLine + lblVersion.Text, appNombre);
        }
        #endregion
    }
}
