/*
 * Builds a film package for a video player from a film file, an optional trailer, pictures and
 * subtitle files in rutaOrigen, in one of three ways: a plain MP4 (GenerarSinDRM), an
 * AES-encrypted HLS stream (GenerarStream) or a Marlin-encrypted DASH stream (GenerarConDRM, which
 * is GenerarStream with conDRM set). Each Generar method picks or downloads the three pictures,
 * adds the subtitle files and trailer, and copies the film into rutaOrigen. It then calls a
 * Create*WithBat method, which lays the files out under rutaDestino + id, converts the film with
 * external tools and packs the folder into rutaFinal + id + ".movie" with mksquashfs. Progress
 * goes to the form's label, progress bar and message box through the helper methods at the end,
 * which post to the UI thread. The shared path fields are joined by plain concatenation, so each
 * must end with a path separator.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GeneradorDeContenidosVIdeo
{
    public partial class frmContenidos : Form
    {
        #region Crear Filme advertencias con version
        /// <summary>
        /// Returns false only when genFunc.GetMovieImages returns null. No other path returns
        /// false, so an exception from a file copy or tool step reaches the caller with the working
        /// folders left as they were. The progress bar climbs 0, 5, 10, 15, 20, 25 here, 30 to 85
        /// inside CreateNoDRMMovieWithBat, then 90, 95, 97 and 100 during cleanup.
        /// </summary>
        private bool GenerarSinDRM(string idReal, string idCompleto, string tieneTrailerYtb, string nombrePelicula, string rutaPelicula, string rutaTrailer)
        {
            //VARIABLES
            bool filmeGenerado = false;

            // These status and progress helpers post with BeginInvoke, so the generator can run
            // off the UI thread and never waits for the screen to update.
            lblProcStatus(msg_prociniciando);
            progBarProcessAvance(0);
            progressBarProcess.BeginInvoke(new Action(() => { progressBarProcess.Visible = true; }));

            // infosubs and infovideos are read here but not used later in this method; only
            // infoimagenes drives the picture choice.
            List<ImageInfo> infoimagenes = genFunc.ObtainImageFilesList(rutaOrigen);
            List<SubInfo> infosubs = genFunc.ObtainSubsFilesList(rutaOrigen);
            List<VidInfo> infovideos = genFunc.ObtainVidsFilesList(rutaOrigen);

            // A fresh keyId/key pair is created on every run and handed to CreateKeysFile. This
            // plain build does not pass them to the packaging step.
            string keyId = genFunc.HexIDorKeyCreate();
            string key = genFunc.HexIDorKeyCreate();

            // The lookup uses idReal, the plain numeric id. idCompleto is the id used in every
            // file and folder name.
            Images Ims = genFunc.GetMovieImages(idReal);
            if (Ims == null)
            {
                MessageBox.Show(appMsgServicio.Replace("__SERV", "TheMovieDB"), appNombre);
                return filmeGenerado;
            }
            else
            {
                //OBTENIENDO IMAGENES
                if (infoimagenes.Count != 0)
                {
                    // The images are sorted by shape, and only the first of each kind survives.
                    // When a second one of a kind is found it is deleted from disk and from the
                    // list. The counter is then stepped back to 1, so every later image of that
                    // kind is dropped too.
                    int tr = 0, sm = 0, pt = 0;
                    for (int i = 0; i < infoimagenes.Count; i++)
                    {
                        // Landscape images become 't' (trailer picture): 1920x1080 gives 't'. A
                        // square image is not wider than it is tall, so it falls through to the
                        // height test.
                        if (infoimagenes[i].Width > infoimagenes[i].Height)
                        {
                            infoimagenes[i].type = 't';
                            tr++;
                            // i-- keeps the loop index on the element that moved into the removed
                            // slot, so no image is skipped.
                            if (tr == 2)
                            {
                                File.Delete(infoimagenes[i].ImgPath);
                                infoimagenes.RemoveAt(i);
                                i--;
                                tr--;
                            }
                        }
                        else
                        {
                            // Portrait or square images under 300 pixels high become 's' (small
                            // picture), for example 185x278. Taller ones become 'p' (poster), for
                            // example 500x750.
                            if (infoimagenes[i].Height < 300)
                            {
                                infoimagenes[i].type = 's';
                                sm++;
                                if (sm == 2)
                                {
                                    File.Delete(infoimagenes[i].ImgPath);
                                    infoimagenes.RemoveAt(i);
                                    i--;
                                    sm--;
                                }
                            }
                            else
                            {
                                infoimagenes[i].type = 'p';
                                pt++;
                                if (pt == 2)
                                {
                                    File.Delete(infoimagenes[i].ImgPath);
                                    infoimagenes.RemoveAt(i);
                                    i--;
                                    pt--;
                                }
                            }
                        }
                    }
                    lblProcStatus(msg_procobtimgs);
                    progBarProcessAvance(5);
                    // Count can only be 0 or 1 after the loop, so != 1 means no local image of
                    // that kind exists and one is downloaded instead. A kept local image is copied
                    // under the fixed name the packaging step expects.
                    if (infoimagenes.Count(x => x.type == 't') != 1)
                    {
                        // The backdrop ValidImgTrailer picks, or the poster when the film has none.
                        string fondo = ValidImgTrailer(Ims);
                        genFunc.DownloadImage(urlImg + "w500" + (fondo != "" ? fondo : Ims.posters[0].file_path), "trailer_image", "userId");
                    }
                    else
                    {
                        File.Copy(infoimagenes.Find(x => x.type == 't').ImgPath, rutaOrigen + "trailer_image.jpg");
                    }
                    progBarProcessAvance(10);
                    // The small picture and the poster are both taken from the first TMDB poster,
                    // at widths w185 and w500, when no local file of that kind exists.
                    if (infoimagenes.Count(x => x.type == 's') != 1)
                        genFunc.DownloadImage(urlImg + "w185" + Ims.posters[0].file_path, "small_image", "userId");
                    else
                        File.Copy(infoimagenes.Find(x => x.type == 's').ImgPath, rutaOrigen + "small_image.jpg");

                    if (infoimagenes.Count(x => x.type == 'p') != 1)
                        genFunc.DownloadImage(urlImg + "w500" + Ims.posters[0].file_path, "image", "userId");
                    else
                        File.Copy(infoimagenes.Find(x => x.type == 'p').ImgPath, rutaOrigen + "image.jpg");
                }
                else
                {
                    lblProcStatus(msg_procobtimgs);
                    progBarProcessAvance(5);
                    //ID de la película
                    obteniendoImagenes(ValidImgTrailer(Ims), Ims.posters[0].file_path, Ims.posters[0].file_path, nombrePelicula);
                }

                //OBTENIENDO SUBS
                for (int l = 1; l <= 4; l++)
                {
                    // Slots 1 to 4 are handed to CopyEmptySubsFiles. The packaging step copies
                    // every *.vtt file it finds in rutaOrigen.
                    genFunc.CopyEmptySubsFiles(rutaOrigen, l);
                }
                lblProcStatus(msg_procobtsubt);
                // File.Copy is called without overwrite in the steps below, so each target in
                // rutaOrigen must not already exist or an IOException stops the run.
                progBarProcessAvance(15);

                //CREANDO ARCHIVO DE LLAVES DE ENCRIPTACION PARA LAS ADVETENCIAS Y TRAILER
                genFunc.CreateKeysFile(idCompleto, key, keyId, "userId");

                //OBTENIENDO TRAILER
                lblProcStatus(msg_procobttra);
                progBarProcessAvance(20);

                // An empty rutaTrailer means no local trailer was chosen. In that case a YouTube
                // trailer or the template trailer is used, and every branch ends with idCompleto +
                // "_trailer.mp4" in rutaOrigen.
                if (rutaTrailer != "")
                {
                    File.Copy(rutaTrailer, rutaOrigen + idCompleto + "_trailer.mp4");
                }
                else
                {
                    // The test is an exact, case-sensitive match on "si". Any other value falls
                    // back to the template trailer.
                    if (tieneTrailerYtb == "si")
                    {
                        // Convert.ToInt32 throws FormatException when idReal is not a plain
                        // integer.
                        genFunc.YouTubeDownloadVideoTrailer(genFunc.GetYouTubeTrailer(Convert.ToInt32(idReal)), idCompleto, rutaOrigen);
                    }
                    else
                    {
                        // The template trailer is read from rutaStuff under the name
                        // template_trailer.mp4.
                        File.Copy(rutaStuff + "template_trailer.mp4", rutaOrigen + idCompleto + "_trailer.mp4");
                    }
                 }

                //COPIANDO VIDEO PELICULA
                File.Copy(rutaPelicula, rutaOrigen + idCompleto + ".mp4");
                lblProcStatus(msg_procProc);
                progBarProcessAvance(25);

                //INICIANDO PROCESO DE ENCRIPTACION Y ARMADO DE FILME
                CreateNoDRMMovieWithBat(rutaOrigen, rutaDestino, rutaSquashfs_tools, rutaFinal, idCompleto, rutaKeys);
                // The flag is set once the .movie file has been built, before the three cleanup
                // steps run.
                filmeGenerado = true;
                lblProcStatus(msg_proclimor);
                progBarProcessAvance(90);

                //LIMPIANDO DIRECTORIO ORIGEN
                Func.borrarOrigen(rutaOrigen);
                lblProcStatus(msg_proclimde);
                progBarProcessAvance(95);

                //LIMPIANDO DIRECTORIO DESTINO
                Func.borrarDestino(rutaDestino);
                lblProcStatus(msg_proclimke);
                progBarProcessAvance(97);

                //LIMPIANDO ARCHIVO DE KEYS
                Func.borrarKeys(rutaKeys, idCompleto);
                lblProcStatus(msg_procgener + rutaFinal + idCompleto);
                progBarProcessAvance(100);

                // Both timers are stopped before the summary is built, so the elapsed text read
                // from lblTGT is the final one.
                timerTranscurrido.Enabled = false;

                timerGenerando.Enabled = false;

                //LIMPIANDO FORMA PARA NUEVO USO
                string msg = NombrePel + Environment.NewLine + msg_procttot + lblTGT.Text + Environment.NewLine + msg_procgener + Environment.NewLine + rutaFinal + idCompleto;
                // The summary holds the film name, lblTGT's text and the full output path
                // rutaFinal + idCompleto.
                txtPubMessage(msg);

                //PROCESO TERMINADO

                MessageBox.Show(appMsgTerminar.Replace("__PEL", rutaFinal + idCompleto), appNombre);
                // The bar is hidden through BeginInvoke after the modal message box is closed,
                // since MessageBox.Show blocks until then.
                progressBarProcess.BeginInvoke(new Action(() => { progressBarProcess.Visible = false; }));
                return filmeGenerado;
            }
        }

        /// <summary>
        /// Builds rutaDestino + movId with three parts at its root: the pictures, JSON and .vtt
        /// files, movId_android holding movId_android.mp4, and movId_trailer holding the trailer.
        /// The film is left as a plain MP4 before the folder is packed.
        /// </summary>
        private void CreateNoDRMMovieWithBat(string _rutaOrigen, string _rutaDestino, string _rutaSquashfs_tools, string _rutaFinal, string _movId, string _rutaKeys)
        {
            // In mksquashfs, -noI, -noD and -noF turn off compression of inodes, data and
            // fragments, -all-root makes root the owner of every file, and -noappend replaces any
            // existing .movie file instead of adding to it.
            string squashfs = _rutaSquashfs_tools + "mksquashfs " + _rutaDestino + _movId + " " + _rutaFinal + _movId + ".movie -noI -noD -noF -all-root -noappend";
            progBarProcessAvance(30);
            // Each folder is created only when missing, so a leftover folder from an earlier run
            // is reused rather than causing an error.
            if (!Directory.Exists(_rutaDestino + _movId))
            {
                Directory.CreateDirectory(_rutaDestino + _movId);
            }
            if (!Directory.Exists(_rutaDestino + _movId + "/" + _movId + "_android"))
            {
                Directory.CreateDirectory(_rutaDestino + _movId + "/" + _movId + "_android");
            }
            if (!Directory.Exists(_rutaDestino + _movId + "/" + _movId + "_trailer"))
            {
                Directory.CreateDirectory(_rutaDestino + _movId + "/" + _movId + "_trailer");
            }

            // The .vtt files copied here include any placed in rutaOrigen by CopyEmptySubsFiles.
            DirectoryInfo midirectorio = new DirectoryInfo(_rutaOrigen);
            FileInfo[] listaSubs = midirectorio.GetFiles("*.vtt");

            // Subtitle .vtt files go to the package root, as in CreateStreamMovieWithBat.
            foreach (FileInfo f in listaSubs)
            {
                f.CopyTo(_rutaDestino + "/" + _movId + "/" + f.Name);
            }

            progBarProcessAvance(35);
            // These names must match the ones the Generar method wrote into rutaOrigen. movId +
            // ".json" comes from outside this method and must already be in rutaOrigen, or
            // File.Copy throws FileNotFoundException.
            File.Copy(_rutaOrigen + "image.jpg", _rutaDestino + "/" + _movId + "/image.jpg");
            File.Copy(_rutaOrigen + "small_image.jpg", _rutaDestino + "/" + _movId + "/small_image.jpg");
            File.Copy(_rutaOrigen + "trailer_image.jpg", _rutaDestino + "/" + _movId + "/trailer_image.jpg");
            File.Copy(_rutaOrigen + _movId + ".json", _rutaDestino + "/" + _movId + "/" + _movId + ".json");
            // The trailer path mixes '/' and '\\' separators; Windows accepts both.
            File.Copy(_rutaOrigen + _movId + "_trailer.mp4", _rutaDestino + "/" + _movId + "/" + _movId + "_trailer\\" + _movId + "_trailer.mp4");
           //GENERACION DE ARCHIVO DE IDENTIFICACION
            generarIdMovieFile(_movId);

            progBarProcessAvance(45);
            // This is the largest copy. Packing starts only after it, at 85%.
            File.Copy(_rutaOrigen + _movId + ".mp4", _rutaDestino + "/" + _movId + "/" + _movId + "_android\\" + _movId + "_android.mp4");

            //CREACION DEL FILME
            progBarProcessAvance(85);
            // executeCommand waits for mksquashfs to exit, so the cleanup that follows in the
            // caller starts only once the .movie file is written.
            executeCommand(squashfs);
            

        }

        #endregion

        #region Crear Stream
        /// <summary>
        /// Same flow as GenerarSinDRM, except the film is turned into an encrypted HLS stream
        /// before packaging, or, with conDRM, into an encrypted DASH stream whose keys are
        /// recorded in rutaFinal.
        /// </summary>
        private bool GenerarStream(string idReal, string idCompleto, string tieneTrailerYtb, string nombrePelicula, string rutaPelicula, string rutaTrailer, bool conDRM = false)
        {
            //VARIABLES
            bool filmeGenerado = false;

            lblProcStatus(msg_prociniciando);
            progBarProcessAvance(0);
            // The steps up to the packaging call are the same as in GenerarSinDRM, with the same
            // image rules, trailer fallbacks and progress values.
            progressBarProcess.BeginInvoke(new Action(() => { progressBarProcess.Visible = true; }));
            
            List<ImageInfo> infoimagenes = genFunc.ObtainImageFilesList(rutaOrigen);
            List<SubInfo> infosubs = genFunc.ObtainSubsFilesList(rutaOrigen);
            List<VidInfo> infovideos = genFunc.ObtainVidsFilesList(rutaOrigen);

            string keyId = genFunc.HexIDorKeyCreate();
            string key = genFunc.HexIDorKeyCreate();

            Images Ims = genFunc.GetMovieImages(idReal);
            if (Ims == null)
            {
                MessageBox.Show(appMsgServicio.Replace("__SERV", "TheMovieDB"), appNombre);
                return filmeGenerado;
            }
            else
            {
                //OBTENIENDO IMAGENES
                if (infoimagenes.Count != 0)
                {
                    int tr = 0, sm = 0, pt = 0;
                    // Same single-image-per-kind rule as in GenerarSinDRM: the second and later
                    // images of a kind are deleted from disk.
                    for (int i = 0; i < infoimagenes.Count; i++)
                    {
                        if (infoimagenes[i].Width > infoimagenes[i].Height)
                        {
                            infoimagenes[i].type = 't';
                            tr++;
                            if (tr == 2)
                            {
                                File.Delete(infoimagenes[i].ImgPath);
                                infoimagenes.RemoveAt(i);
                                i--;
                                tr--;
                            }
                        }
                        else
                        {
                            if (infoimagenes[i].Height < 300)
                            {
                                infoimagenes[i].type = 's';
                                sm++;
                                if (sm == 2)
                                {
                                    File.Delete(infoimagenes[i].ImgPath);
                                    infoimagenes.RemoveAt(i);
                                    i--;
                                    sm--;
                                }
                            }
                            else
                            {
                                infoimagenes[i].type = 'p';
                                pt++;
                                if (pt == 2)
                                {
                                    File.Delete(infoimagenes[i].ImgPath);
                                    infoimagenes.RemoveAt(i);
                                    i--;
                                    pt--;
                                }
                            }
                        }
                    }
                    lblProcStatus(msg_procobtimgs);
                    progBarProcessAvance(5);
                    // Downloads a picture only when no local image of that kind survived.
                    if (infoimagenes.Count(x => x.type == 't') != 1)
                    {
                        // The backdrop ValidImgTrailer picks, or the poster when the film has none.
                        string fondo = ValidImgTrailer(Ims);
                        genFunc.DownloadImage(urlImg + "w500" + (fondo != "" ? fondo : Ims.posters[0].file_path), "trailer_image", "userId");
                    }
                    else
                    {
                        File.Copy(infoimagenes.Find(x => x.type == 't').ImgPath, rutaOrigen + "trailer_image.jpg");
                    }
                    progBarProcessAvance(10);
                    if (infoimagenes.Count(x => x.type == 's') != 1)
                        genFunc.DownloadImage(urlImg + "w185" + Ims.posters[0].file_path, "small_image", "userId");
                    else
                        File.Copy(infoimagenes.Find(x => x.type == 's').ImgPath, rutaOrigen + "small_image.jpg");

                    if (infoimagenes.Count(x => x.type == 'p') != 1)
                        genFunc.DownloadImage(urlImg + "w500" + Ims.posters[0].file_path, "image", "userId");
                    else
                        File.Copy(infoimagenes.Find(x => x.type == 'p').ImgPath, rutaOrigen + "image.jpg");
                }
                else
                {
                    lblProcStatus(msg_procobtimgs);
                    progBarProcessAvance(5);
                    //ID de la película
                    obteniendoImagenes(ValidImgTrailer(Ims), Ims.posters[0].file_path, Ims.posters[0].file_path, nombrePelicula);
                }

                //OBTENIENDO SUBS
                for (int l = 1; l <= 4; l++)
                {
                    genFunc.CopyEmptySubsFiles(rutaOrigen, l);
                }
                lblProcStatus(msg_procobtsubt);
                progBarProcessAvance(15);

                //CREANDO ARCHIVO DE LLAVES DE ENCRIPTACION PARA LAS ADVETENCIAS Y TRAILER
                genFunc.CreateKeysFile(idCompleto, key, keyId, "userId");

                //OBTENIENDO TRAILER
                lblProcStatus(msg_procobttra);
                progBarProcessAvance(20);

                // Empty means no local trailer; the YouTube or template trailer is used instead.
                if (rutaTrailer != "")
                {
                    File.Copy(rutaTrailer, rutaOrigen + idCompleto + "_trailer.mp4");
                }
                else
                {
                    if (tieneTrailerYtb == "si")
                    {
                        genFunc.YouTubeDownloadVideoTrailer(genFunc.GetYouTubeTrailer(Convert.ToInt32(idReal)), idCompleto, rutaOrigen);
                    }
                    else
                    {
                        File.Copy(rutaStuff + "template_trailer.mp4", rutaOrigen + idCompleto + "_trailer.mp4");
                    }
                }

                //COPIANDO VIDEO PELICULA
                File.Copy(rutaPelicula, rutaOrigen + idCompleto + ".mp4");
                lblProcStatus(msg_procProc);
                progBarProcessAvance(25);

                //INICIANDO PROCESO DE ENCRIPTACION Y ARMADO DE FILME
                if (conDRM)
                {
                    // Only this branch uses keyId and key for the film itself: they encrypt the
                    // DASH stream and are then handed to CreateMS3File and CreateLOGFile. The
                    // package is built before those two files are written.
                    CreateDRMMovieWithBat(rutaOrigen, rutaDestino, rutaSquashfs_tools, rutaFinal, idCompleto, keyId, key);
                    genFunc.CreateMS3File(idCompleto, keyId, key);
                    genFunc.CreateLOGFile(idCompleto, keyId, key, nombrePelicula);
                }
                else
                {
                    // The HLS branch encrypts with the key info file in rutaFfmpeg, not with the
                    // keyId/key made in this method.
                    CreateStreamMovieWithBat(rutaOrigen, rutaDestino, rutaFfmpeg, rutaSquashfs_tools, rutaFinal, idCompleto, rutaKeys);
                }
                // Like GenerarSinDRM, this returns false only when the image lookup fails; errors
                // in later steps surface as exceptions.
                filmeGenerado = true;
                lblProcStatus(msg_proclimor);
                progBarProcessAvance(90);

                //LIMPIANDO DIRECTORIO ORIGEN
                Func.borrarOrigen(rutaOrigen);
                lblProcStatus(msg_proclimde);
                progBarProcessAvance(95);

                //LIMPIANDO DIRECTORIO DESTINO
                Func.borrarDestino(rutaDestino);
                lblProcStatus(msg_proclimke);
                progBarProcessAvance(97);

                //LIMPIANDO ARCHIVO DE KEYS
                Func.borrarKeys(rutaKeys, idCompleto);
                lblProcStatus(msg_procgener + rutaFinal + idCompleto);
                progBarProcessAvance(100);

                timerTranscurrido.Enabled = false;

                timerGenerando.Enabled = false;

                //LIMPIANDO FORMA PARA NUEVO USO
                string msg = NombrePel + Environment.NewLine + msg_procttot + lblTGT.Text + Environment.NewLine + msg_procgener + Environment.NewLine + rutaFinal + idCompleto;
                txtPubMessage(msg);

                //PROCESO TERMINADO

                MessageBox.Show(appMsgTerminar.Replace("__PEL", rutaFinal + idCompleto), appNombre);
                progressBarProcess.BeginInvoke(new Action(() => { progressBarProcess.Visible = false; }));
                return filmeGenerado;
            }
        }

        /// <summary>
        /// Same folder layout as CreateNoDRMMovieWithBat, but the film in movId_android is replaced
        /// by encrypted HLS segments and a playlist before packing. No .id file is written.
        /// </summary>
        private void CreateStreamMovieWithBat(string _rutaOrigen, string _rutaDestino, string _rutaFfmpeg, string _rutaSquashfs_tools, string _rutaFinal, string _movId, string _rutaKeys)
        {
            // ffmpeg options: -y overwrites existing outputs, -hls_time sets the segment length
            // from vars, -hls_key_info_file turns on segment encryption, and -hls_playlist_type
            // vod writes a complete playlist. The segments are named video0.ts, video1.ts and so
            // on, next to movId_video.m3u8.
            string ts = _rutaFfmpeg + "ffmpeg -y -i " + _rutaDestino + _movId + "/" + _movId + "_android/" + _movId + "_android.mp4 -hls_time " + vars.getHlsTime() + " -hls_key_info_file " + _rutaFfmpeg + "enc.key.info -hls_playlist_type vod -hls_segment_filename \"" + _rutaDestino + _movId + "/" + _movId + "_android/video%d.ts\" " + _rutaDestino + _movId + "/" + _movId + "_android/" + _movId + "_video.m3u8";
            string squashfs = _rutaSquashfs_tools + "mksquashfs " + _rutaDestino + _movId + " " + _rutaFinal + _movId + ".movie -noI -noD -noF -all-root -noappend";
            progBarProcessAvance(30);
            if (!Directory.Exists(_rutaDestino + _movId))
            {
                Directory.CreateDirectory(_rutaDestino + _movId);
            }
            if (!Directory.Exists(_rutaDestino + _movId + "/" + _movId + "_android"))
            {
                Directory.CreateDirectory(_rutaDestino + _movId + "/" + _movId + "_android");
            }
            if (!Directory.Exists(_rutaDestino + _movId + "/" + _movId + "_trailer"))
            {
                Directory.CreateDirectory(_rutaDestino + _movId + "/" + _movId + "_trailer");
            }

            DirectoryInfo midirectorio = new DirectoryInfo(_rutaOrigen);
            FileInfo[] listaSubs = midirectorio.GetFiles("*.vtt");

            foreach (FileInfo f in listaSubs)
            {
                f.CopyTo(_rutaDestino + "/" + _movId + "/" + f.Name);
            }

            progBarProcessAvance(35);
            File.Copy(_rutaOrigen + "image.jpg", _rutaDestino + "/" + _movId + "/image.jpg");
            File.Copy(_rutaOrigen + "small_image.jpg", _rutaDestino + "/" + _movId + "/small_image.jpg");
            File.Copy(_rutaOrigen + "trailer_image.jpg", _rutaDestino + "/" + _movId + "/trailer_image.jpg");
            File.Copy(_rutaOrigen + _movId + ".json", _rutaDestino + "/" + _movId + "/" + _movId + ".json");
            File.Copy(_rutaOrigen + _movId + "_trailer.mp4", _rutaDestino + "/" + _movId + "/" + _movId + "_trailer\\" + _movId + "_trailer.mp4");
            progBarProcessAvance(45);
            File.Copy(_rutaOrigen + _movId + ".mp4", _rutaDestino + "/" + _movId + "/" + _movId + "_android\\" + _movId + "_android.mp4");
            progBarProcessAvance(50);
            // The ffmpeg command reads the film from movId_android, so it must run after the copy
            // above.
            executeCommand(ts);

            // Once the segments exist, the source MP4 is removed so only the encrypted stream is
            // packed.
            if (File.Exists(_rutaDestino + "/" + _movId + "/" + _movId + "_android/" + _movId + "_android.mp4"))
            {
                File.Delete(_rutaDestino + "/" + _movId + "/" + _movId + "_android/" + _movId + "_android.mp4");
            }
            progBarProcessAvance(85);
            // mksquashfs packs the whole movId folder, segments included, into rutaFinal + movId +
            // ".movie".
            executeCommand(squashfs);
        }
        #endregion

        #region Crear Filme con DRM
        /// <summary>
        /// Same flow as GenerarStream; the film is packed as an encrypted DASH stream.
        /// </summary>
        private bool GenerarConDRM(string idReal, string idCompleto, string tieneTrailerYtb, string nombrePelicula, string rutaPelicula, string rutaTrailer)
        {
            // GenerarConDRM is GenerarStream with conDRM set to true.
            return GenerarStream(idReal, idCompleto, tieneTrailerYtb, nombrePelicula, rutaPelicula, rutaTrailer, true);
        }

        /// <summary>
        /// Lays out the same package folder as CreateStreamMovieWithBat. The film is fragmented
        /// and encrypted with keyId:key into movId_android/output/stream.mpd, then mksquashfs
        /// turns the folder into rutaFinal + movId + ".movie".
        /// </summary>
        private void CreateDRMMovieWithBat(string _rutaOrigen, string _rutaDestino, string _rutaSquashfs_tools, string _rutaFinal, string _movId, string _keyId, string _key)
        {
            // mp4 is the copy of the film inside the package folder. The fragmented file is
            // written to rutaOrigen, outside the packed folder, so it is not included in the
            // .movie file.
            string mp4 = _rutaDestino + _movId + "/" + _movId + "_android/" + _movId + "_android.mp4";
            string fragmentado = _rutaOrigen + _movId + "_frag.mp4";
            // mp4fragment splits the MP4 into fragments of the length taken from vars, which
            // mp4-dash.py needs as input.
            string frag = rutaBin + "mp4fragment --fragment-duration " + vars.getFragmentDuration() + " " + mp4 + " " + fragmentado;
            // mp4-dash.py runs the Bento4 tools from rutaBin. --marlin adds Marlin DRM signalling,
            // and --encryption-key takes the pair as KID:KEY in hex, as made by HexIDorKeyCreate.
            string dash = rutaPython + " " + rutaUtils + "mp4-dash.py --exec-dir=" + rutaBin + " --marlin --encryption-key=" + _keyId + ":" + _key + " -o " + _rutaDestino + _movId + "/" + _movId + "_android/output " + fragmentado;
            string squashfs = _rutaSquashfs_tools + "mksquashfs " + _rutaDestino + _movId + " " + _rutaFinal + _movId + ".movie -noI -noD -noF -all-root -noappend";
            progBarProcessAvance(30);
            // Directory.CreateDirectory does nothing when the folder exists and also creates the
            // movId parent, so no Exists checks are needed here.
            Directory.CreateDirectory(_rutaDestino + _movId + "/" + _movId + "_android");
            Directory.CreateDirectory(_rutaDestino + _movId + "/" + _movId + "_trailer");

            foreach (FileInfo f in new DirectoryInfo(_rutaOrigen).GetFiles("*.vtt"))
            {
                f.CopyTo(_rutaDestino + "/" + _movId + "/" + f.Name);
            }

            progBarProcessAvance(35);
            // The same four files the other builders copy one by one, copied into the package
            // root.
            foreach (string archivo in new string[] { "image.jpg", "small_image.jpg", "trailer_image.jpg", _movId + ".json" })
            {
                File.Copy(_rutaOrigen + archivo, _rutaDestino + _movId + "/" + archivo);
            }
            File.Copy(_rutaOrigen + _movId + "_trailer.mp4", _rutaDestino + _movId + "/" + _movId + "_trailer/" + _movId + "_trailer.mp4");
            progBarProcessAvance(45);
            // The fragmenting and DASH steps must run in this order: mp4fragment reads mp4, and
            // mp4-dash.py reads its fragmented output.
            File.Copy(_rutaOrigen + _movId + ".mp4", mp4);
            progBarProcessAvance(50);
            // Each command waits for its tool to exit before the next step starts.
            executeCommand(frag);
            progBarProcessAvance(60);
            executeCommand(dash);

            // Only the encrypted stream goes into the package.
            File.Delete(mp4);
            progBarProcessAvance(85);
            executeCommand(squashfs);
        }
        #endregion

        #region Funciones de generacion
        /// <summary>
        /// Sets the status label on the UI thread without waiting for the change.
        /// </summary>
        private void lblProcStatus(string msg)
        {
            // BeginInvoke needs the label's window handle to exist, so this can only be used once
            // the form is shown.
            lblProcessStatus.BeginInvoke(new Action(() => { lblProcessStatus.Text = msg; }));
        }

        /// <summary>
        /// The value must lie within the bar's Minimum and Maximum. The callers pass 0 to 100.
        /// </summary>
        private void progBarProcessAvance(int valor)
        {
            progressBarProcess.BeginInvoke(new Action(() => { progressBarProcess.Value = valor; }));
        }

        /// <summary>
        /// Unlike the two helpers above, this one waits: Invoke blocks until the text box has been
        /// updated on the UI thread.
        /// </summary>
        private void txtPubMessage(string msg)
        {
            // When called from another thread, the method calls itself again through the UI
            // thread, where InvokeRequired is false and the text is set directly.
            if (txtPubMSG.InvokeRequired)
            {
                txtPubMSG.Invoke(new TextBoxDelegate(txtPubMessage), msg);
            }
            else
            {
                txtPubMSG.Text = msg;
            }
        }

        /// <summary>
        /// Runs a command line: the first word is the program, the rest its arguments. Waits for
        /// it to end.
        /// </summary>
        private void executeCommand(string comando)
        {
            // The split happens only at the first space: "C:/tools/mksquashfs a b" gives the
            // program "C:/tools/mksquashfs" and the arguments "a b". A program path therefore
            // cannot contain a space.
            string[] partes = comando.Split(new char[] { ' ' }, 2);
            Process p = new Process();
            // A command with no space runs the program with an empty argument string.
            p.StartInfo = new ProcessStartInfo(partes[0], partes.Length > 1 ? partes[1] : "");
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.UseShellExecute = false;
            p.Start();
            // The call blocks until the tool exits. The exit code is not read, so a failed tool
            // step is not detected here.
            p.WaitForExit();
            p.Close();
        }

        /// <summary>
        /// Archivo de identificacion: rutaDestino + movId/movId.id holding the id.
        /// </summary>
        private void generarIdMovieFile(string movId)
        {
            // File.WriteAllText replaces any existing file. The folder rutaDestino + movId must
            // already exist, as CreateNoDRMMovieWithBat ensures.
            File.WriteAllText(rutaDestino + movId + "/" + movId + ".id", movId);
        }

        /// <summary>
        /// Backdrop for the trailer picture: the second one when there are two or more, else the
        /// first, else "".
        /// </summary>
        private string ValidImgTrailer(Images ims)
        {
            // With 3 backdrops this returns backdrops[1], with 1 it returns backdrops[0], and with
            // 0 it returns "". The callers treat "" as meaning there is no backdrop.
            if (ims.backdrops.Count >= 2)
                return ims.backdrops[1].file_path;
            else if (ims.backdrops.Count == 1)
                return ims.backdrops[0].file_path;
            return "";
        }

        /// <summary>
        /// Downloads the three pictures into rutaOrigen. With no backdrop the trailer picture is
        /// the poster with the film's name written on it.
        /// </summary>
        private void obteniendoImagenes(string trailerPath, string smallPath, string posterPath, string nombre)
        {
            // This is called only when rutaOrigen held no images, so all three pictures come from
            // TMDB.
            progBarProcessAvance(10);
            genFunc.DownloadImage(urlImg + "w185" + smallPath, "small_image", "userId");
            genFunc.DownloadImage(urlImg + "w500" + posterPath, "image", "userId");
            // CreateImage reads image.jpg, so the poster must be downloaded first, as the line
            // above does.
            if (trailerPath == "")
                genFunc.CreateImage(rutaOrigen + "image.jpg", rutaOrigen + "trailer_image.jpg", nombre);
            else
                genFunc.DownloadImage(urlImg + "w500" + trailerPath, "trailer_image", "userId");
        }
        #endregion

        //Limpiar recursos usados
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose, not during finalization,
            // as in the standard dispose pattern.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }


}
