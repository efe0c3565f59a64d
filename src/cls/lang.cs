/*
 * Holds every translatable text of the main window and loads it from a plain text file. defLan
 * reads lan.txt from the executable's folder and splits each line at its first '#' into a key and
 * a value. It stores the value in the field whose name equals the key; for the message texts the
 * key is the field name without its var_ prefix. The defLan* apply methods each walk one
 * container, match child controls, menu items or grid columns by their Name, and copy the stored
 * text into Text or HeaderText. Control texts start empty, while the message texts start with
 * Spanish defaults that the get_ methods return whenever the file gives no value.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GeneradorDeContenidosVIdeo.cls
{
    /// <summary>
    /// One instance keeps the texts for one form, and nothing in it is static, so the texts read by
    /// an instance's defLan can be seen only through that same instance.
    /// </summary>
    class lang
    {
        /// <summary>
        /// Prefix for the two Debug lines written around the file read, so they can be picked out
        /// of the debugger output.
        /// </summary>
        private string LOG_TAG = "LANGUAJE - ";

        //---------------------------------------------

        private string menumainArchivo = "";
        /// <summary>
        /// Captions for the top-level menu entries and their drop-down items. Each one starts
        /// empty, and defLan fills it when lan.txt has a line whose key equals the field name, for
        /// example menuitemNuevo#New. defLanMenu or defLanMenuItems then copy it to the item. A key
        /// absent from the file leaves the field empty, and applying it then writes an empty
        /// caption.
        /// </summary>
        private string menumainEdicion = "";
        private string menumainContenidos = "";
        private string menuitemNuevo = "";
        private string menuitemAbrir = "";
        private string menuitemSalir = "";
        private string menuitemBuscar = "";
        private string menuitemReemplazar = "";
        private string menuitemCategorias = "";
        private string menuitemAyuda = "";
        private string menuitemAcercade = "";

        /// <summary>
        /// Texts for controls placed directly on the form, written by defLanForm. The field name is
        /// also the lan.txt key, so the label lblMainTotalPeliculas gets its text from the line
        /// lblmain_lblTotalPeliculas#..., not from a key spelled like the control.
        /// </summary>
        private string lblmain_lblTotalPeliculas = "";
        private string lblmain_lblTotalTamanio = "";
        private string lblmain_lblTotalUnidad = "";
        private string lblmain_lblTotalLibre = "";
        private string lblmain_lblTGL = "";
        private string lblmain_btnGenerar = "";

        /// <summary>
        /// Scans only the direct children in the form's Controls collection. A control with one of
        /// these names that sits inside a panel, tab page or other container is never reached, and
        /// its text stays as designed. The six tests are separate ifs, not else-if, so each child
        /// is compared against all six names. A child whose name matches none of them is left
        /// untouched.
        /// </summary>
        public void defLanForm(Form _frmContenidos)
        {
            foreach (Control _control in _frmContenidos.Controls)
            {
                // The comparison with the control's Name property is exact and case-sensitive, so
                // renaming the control in the designer stops this text from being applied, and no
                // message reports it.
                if (_control.Name == "lblMainTotalPeliculas")
                {
                    // Writes whatever defLan stored, including an empty string when the key was
                    // missing from lan.txt, so this call can replace a designer caption with
                    // nothing.
                    _control.Text = lblmain_lblTotalPeliculas;
                }
                // Each test is independent of the others, so the order of these blocks has no
                // effect on the result.
                if (_control.Name == "lblMainTotalTamanio")
                {
                    _control.Text = lblmain_lblTotalTamanio;
                }
                if (_control.Name == "lblMainTotalUnidad")
                {
                    _control.Text = lblmain_lblTotalUnidad;
                }
                if (_control.Name == "lblMainTotalLibre")
                {
                    _control.Text = lblmain_lblTotalLibre;
                }
                // The control name here is lblTGL and the field is lblmain_lblTGL; the lan.txt key
                // must use the field's spelling.
                if (_control.Name == "lblTGL")
                {
                    _control.Text = lblmain_lblTGL;
                }
                // Buttons are matched through the same Control base type as labels, so their
                // captions go through Text as well.
                if (_control.Name == "btnGenerar")
                {
                    _control.Text = lblmain_btnGenerar;
                }
            }
        }

        /// <summary>
        /// Visits only the top-level Items of the strip; the drop-down entries are handled by
        /// defLanMenuItems. The foreach casts each item to ToolStripMenuItem, so a separator, text
        /// box or combo placed directly on the strip throws InvalidCastException and stops the loop
        /// partway, which leaves the later captions unchanged.
        /// </summary>
        public void defLanMenu(MenuStrip _menuStripContenidos)
        {
            foreach (ToolStripMenuItem _toolStripMenuItem in _menuStripContenidos.Items)
            {
                // Only tsmiArchivo, tsmiEdicion and tsmiContenidos get captions here; any other
                // top-level item keeps its designer text.
                if (_toolStripMenuItem.Name == "tsmiArchivo")
                {
                    // Uses the menumain fields, which defLan fills from the keys menumainArchivo,
                    // menumainEdicion and menumainContenidos.
                    _toolStripMenuItem.Text = menumainArchivo;
                }
                if (_toolStripMenuItem.Name == "tsmiEdicion")
                {
                    _toolStripMenuItem.Text = menumainEdicion;
                }
                if (_toolStripMenuItem.Name == "tsmiContenidos")
                {
                    _toolStripMenuItem.Text = menumainContenidos;
                }
            }
        }

        /// <summary>
        /// Called once for each top-level menu item. It visits only that item's DropDownItems, one
        /// level deep, so sub-menus inside a drop-down are not descended into. One list of eight
        /// names serves all the menus: in each menu only the names it actually holds match, and the
        /// other tests fail. As in defLanMenu, the loop casts each entry to ToolStripMenuItem, so a
        /// ToolStripSeparator in the drop-down throws InvalidCastException at that point.
        /// </summary>
        public void defLanMenuItems(ToolStripMenuItem _menuItem)
        {
            foreach (ToolStripMenuItem _toolStripMenuItem in _menuItem.DropDownItems)
            {
                // The names are checked no matter which menu is being walked, so the caption for
                // tsmiNuevo is applied in whichever drop-down contains an item with that name.
                if (_toolStripMenuItem.Name == "tsmiNuevo")
                {
                    _toolStripMenuItem.Text = menuitemNuevo;
                }
                if (_toolStripMenuItem.Name == "tsmiAbrir")
                {
                    _toolStripMenuItem.Text = menuitemAbrir;
                }
                if (_toolStripMenuItem.Name == "tsmiSalir")
                {
                    _toolStripMenuItem.Text = menuitemSalir;
                }
                if (_toolStripMenuItem.Name == "tsmiBuscar")
                {
                    _toolStripMenuItem.Text = menuitemBuscar;
                }
                if (_toolStripMenuItem.Name == "tsmiReemplazar")
                {
                    _toolStripMenuItem.Text = menuitemReemplazar;
                }
                if (_toolStripMenuItem.Name == "tsmiCategorias")
                {
                    _toolStripMenuItem.Text = menuitemCategorias;
                }
                if (_toolStripMenuItem.Name == "tsmiAyuda")
                {
                    _toolStripMenuItem.Text = menuitemAyuda;
                }
                // The control name has a capital D (tsmiAcercaDe), while the field and the lan.txt
                // key are spelled menuitemAcercade. Each spelling has to stay as it is for the
                // pair to keep matching.
                if (_toolStripMenuItem.Name == "tsmiAcercaDe")
                {
                    _toolStripMenuItem.Text = menuitemAcercade;
                }
            }
        }
        //---------------------------------------------

        private string tabControlBuscar = "";
        /// <summary>
        /// Tab header captions, applied by defLanTab. The keys in lan.txt are these field names,
        /// for example tabControlResumen#Summary.
        /// </summary>
        private string tabControlInformacion = "";
        private string tabControlArchivos = "";
        private string tabControlSubtitulos = "";
        private string tabControlResumen = "";

        /// <summary>
        /// A TabControl's Controls collection holds its TabPage objects, so setting Text on a match
        /// changes the caption on the tab header and nothing inside the page. Only the five page
        /// names listed are translated. The page contents are set separately by the defLanTabPage*
        /// methods, which the form calls for each page.
        /// </summary>
        public void defLanTab(TabControl _tabControl)
        {
            foreach (Control _control in _tabControl.Controls)
            {
                // The page name tabPeliculaBuscar is fed from the field tabControlBuscar; page
                // names and field names differ, so both sides have to be kept in step when a tab
                // is added or renamed.
                if (_control.Name == "tabPeliculaBuscar")
                {
                    _control.Text = tabControlBuscar;
                }
                if (_control.Name == "tabPeliculaInfo")
                {
                    _control.Text = tabControlInformacion;
                }
                if (_control.Name == "tabPeliculaArchivos")
                {
                    _control.Text = tabControlArchivos;
                }
                if (_control.Name == "tabPeliculaSubTitulos")
                {
                    // The control name tabPeliculaSubTitulos has a capital T in the middle. The
                    // comparison is exact, so that casing must match the designer.
                    _control.Text = tabControlSubtitulos;
                }
                if (_control.Name == "tabPeliculaResumen")
                {
                    _control.Text = tabControlResumen;
                }
            }
        }
        //---------------------------------------------

        private string tabPagBus_lblPeliculaBuscar = "";
        /// <summary>
        /// Texts for the search page: six control captions applied by defLanTabPageBus and three
        /// column headers applied by defLanTabPageBusDGVPelicula. All of them start empty until
        /// defLan reads the matching tabPagBus_ keys.
        /// </summary>
        private string tabPagBus_lblInformacion = "";
        private string tabPagBus_btnPeliculaBuscar = "";
        private string tabPagBus_lblPeliculaResultados = "";
        private string tabPagBus_lblPeliculaPortada = "";
        private string tabPagBus_lblEsSuPelicula = "";
        private string tabPagBus_dgvPeliculasHeadID = "";
        private string tabPagBus_dgvPeliculasHeadPelicula = "";
        private string tabPagBus_dgvPeliculasHeadAnio = "";

        /// <summary>
        /// Walks only the direct children of the search tab page, so controls nested inside a panel
        /// or group box on that page are skipped. The three dgvPeliculasHead fields are not used
        /// here, because grid columns are not Controls and are handled by
        /// defLanTabPageBusDGVPelicula.
        /// </summary>
        public void defLanTabPageBus(TabPage _tabPage)
        {
            foreach (Control _control in _tabPage.Controls)
            {
                // Labels, buttons and any other control types on the page are treated alike; a
                // match only ever changes Text.
                if (_control.Name == "lblPeliculaBuscar")
                {
                    _control.Text = tabPagBus_lblPeliculaBuscar;
                }
                if (_control.Name == "lblInformacion")
                {
                    _control.Text = tabPagBus_lblInformacion;
                }
                if (_control.Name == "btnPeliculaBuscar")
                {
                    _control.Text = tabPagBus_btnPeliculaBuscar;
                }
                if (_control.Name == "lblPeliculaResultados")
                {
                    _control.Text = tabPagBus_lblPeliculaResultados;
                }
                if (_control.Name == "lblPeliculaPortada")
                {
                    _control.Text = tabPagBus_lblPeliculaPortada;
                }
                if (_control.Name == "lblEsSuPelicula")
                {
                    _control.Text = tabPagBus_lblEsSuPelicula;
                }
            }
        }
        /// <summary>
        /// Matches grid columns by their Name (Id, Pelicula, Anio) and sets HeaderText, the caption
        /// drawn in the column header. Name itself is not changed, so code that looks columns up by
        /// name keeps working after translation. Columns with other names keep their designer
        /// headers.
        /// </summary>
        public void defLanTabPageBusDGVPelicula(DataGridView _dataGridView)
        {
            foreach (DataGridViewColumn _dataGridViewColumn in _dataGridView.Columns)
            {
                // Id here is the column name, not a lan.txt key; the header text comes from
                // tabPagBus_dgvPeliculasHeadID.
                if (_dataGridViewColumn.Name == "Id")
                {
                    _dataGridViewColumn.HeaderText = tabPagBus_dgvPeliculasHeadID;
                }
                if (_dataGridViewColumn.Name == "Pelicula")
                {
                    _dataGridViewColumn.HeaderText = tabPagBus_dgvPeliculasHeadPelicula;
                }
                if (_dataGridViewColumn.Name == "Anio")
                {
                    _dataGridViewColumn.HeaderText = tabPagBus_dgvPeliculasHeadAnio;
                }
            }
        }
        //---------------------------------------------

        private string tabPagInf_lblInfoPelAnio = "";
        /// <summary>
        /// Captions for the information tab, applied by defLanTabPageInf. There are sixteen of
        /// them, each with a lan.txt key identical to its field name, such as
        /// tabPagInf_lblInfoPelGenero#Genre.
        /// </summary>
        private string tabPagInf_lblInfoPelDuracion = "";
        private string tabPagInf_lblInfoPelScore = "";
        private string tabPagInf_lblInfoPelPuntuacion = "";
        private string tabPagInf_lblInfoPelGenero = "";
        private string tabPagInf_lblInfoPelPais = "";
        private string tabPagInf_lblInfoPelScript = "";
        private string tabPagInf_lblInfoPelMusica = "";
        private string tabPagInf_lblInfoPelDireccion = "";
        private string tabPagInf_lblInfoPelActores = "";
        private string tabPagInf_lblInfoPelSubirImg = "";
        private string tabPagInf_lblInfoPelFormato = "";
        private string tabPagInf_lblInfoPelTrailer = "";
        private string tabPagInf_lblInfoPelSinopsis = "";
        private string tabPagInf_lblInfoPelYaExiste = "";
        private string tabPagInf_lblInfoPelSinopsisMsg = "";
        /// <summary>
        /// Handles the direct children of the information tab only. The image-upload captions and
        /// the output-format radio buttons are applied through separate panel methods, which the
        /// form calls with panelInfoPelImgsUsr and panelInfoPelFormato. Calling just this method
        /// leaves those texts unchanged.
        /// </summary>
        public void defLanTabPageInf(TabPage _tabPage)
        {
            foreach (Control _control in _tabPage.Controls)
            {
                // Sixteen independent name tests follow; the label names drop the tabPagInf_
                // prefix that the fields and keys carry.
                if (_control.Name == "lblInfoPelAnio")
                {
                    _control.Text = tabPagInf_lblInfoPelAnio;
                }
                if (_control.Name == "lblInfoPelDuracion")
                {
                    _control.Text = tabPagInf_lblInfoPelDuracion;
                }
                if (_control.Name == "lblInfoPelScore")
                {
                    _control.Text = tabPagInf_lblInfoPelScore;
                }
                if (_control.Name == "lblInfoPelPuntuacion")
                {
                    _control.Text = tabPagInf_lblInfoPelPuntuacion;
                }
                if (_control.Name == "lblInfoPelGenero")
                {
                    _control.Text = tabPagInf_lblInfoPelGenero;
                }
                if (_control.Name == "lblInfoPelPais")
                {
                    _control.Text = tabPagInf_lblInfoPelPais;
                }
                if (_control.Name == "lblInfoPelScript")
                {
                    _control.Text = tabPagInf_lblInfoPelScript;
                }
                if (_control.Name == "lblInfoPelMusica")
                {
                    _control.Text = tabPagInf_lblInfoPelMusica;
                }
                if (_control.Name == "lblInfoPelDireccion")
                {
                    _control.Text = tabPagInf_lblInfoPelDireccion;
                }
                if (_control.Name == "lblInfoPelActores")
                {
                    _control.Text = tabPagInf_lblInfoPelActores;
                }
                if (_control.Name == "lblInfoPelSubirImg")
                {
                    _control.Text = tabPagInf_lblInfoPelSubirImg;
                }
                if (_control.Name == "lblInfoPelFormato")
                {
                    _control.Text = tabPagInf_lblInfoPelFormato;
                }
                if (_control.Name == "lblInfoPelTrailer")
                {
                    _control.Text = tabPagInf_lblInfoPelTrailer;
                }
                if (_control.Name == "lblInfoPelSinopsis")
                {
                    _control.Text = tabPagInf_lblInfoPelSinopsis;
                }
                if (_control.Name == "lblInfoPelYaExiste")
                {
                    // Message-style labels such as lblInfoPelYaExiste and lblInfoPelSinopsisMsg
                    // get their text through the same path as the plain captions.
                    _control.Text = tabPagInf_lblInfoPelYaExiste;
                }
                if (_control.Name == "lblInfoPelSinopsisMsg")
                {
                    _control.Text = tabPagInf_lblInfoPelSinopsisMsg;
                }
            }
        }

        //--------------------

        private string tabPagInf_lblInfoPelMsgImgPortada = "";
        /// <summary>
        /// Texts for the image-upload panel: three message labels and three load buttons, one pair
        /// each for the cover, the small image and the trailer image. Their keys are read in defLan
        /// together with the other tabPagInf_ keys.
        /// </summary>
        private string tabPagInf_btnInfoPelImgCargarPortada = "";
        private string tabPagInf_lblInfoPelMsgImgSmallImg = "";
        private string tabPagInf_btnInfoPelImgCargarSmallImg = "";
        private string tabPagInf_lblInfoPelMsgImgTrailerImg = "";
        private string tabPagInf_btnInfoPelImgCargarTrailerImg = "";
        /// <summary>
        /// Takes the panel itself rather than the tab page, because Controls lists only direct
        /// children and these controls are reached through the panel. The form passes
        /// panelInfoPelImgsUsr; any other panel only gets translated where its control names match.
        /// </summary>
        public void defLanTabPageInfSubirImgs(Panel _Panel)
        {
            foreach (Control _control in _Panel.Controls)
            {
                // Message labels and load buttons alternate in this list, and each button has its
                // own field, so a translation can give the three buttons different captions.
                if (_control.Name == "lblInfoPelMsgImgPortada")
                {
                    _control.Text = tabPagInf_lblInfoPelMsgImgPortada;
                }
                if (_control.Name == "btnInfoPelImgCargarPortada")
                {
                    _control.Text = tabPagInf_btnInfoPelImgCargarPortada;
                }
                if (_control.Name == "lblInfoPelMsgImgSmallImg")
                {
                    _control.Text = tabPagInf_lblInfoPelMsgImgSmallImg;
                }
                if (_control.Name == "btnInfoPelImgCargarSmallImg")
                {
                    _control.Text = tabPagInf_btnInfoPelImgCargarSmallImg;
                }
                if (_control.Name == "lblInfoPelMsgImgTrailerImg")
                {
                    _control.Text = tabPagInf_lblInfoPelMsgImgTrailerImg;
                }
                if (_control.Name == "btnInfoPelImgCargarTrailerImg")
                {
                    _control.Text = tabPagInf_btnInfoPelImgCargarTrailerImg;
                }
                
            }
        }

        /// <summary>
        /// Captions of the three output-format choices. They are separate from appMsgConDRM,
        /// appMsgSinDRM and appMsgWeb further down, which have their own keys and Spanish defaults.
        /// </summary>
        private string tabPagInf_rbInfoPelConDRM = "";
        private string tabPagInf_rbInfoPelSinDRM = "";
        private string tabPagInf_rbInfoPelStreaming = "";
        /// <summary>
        /// Sets the radio buttons' Text only; Checked and any selection are left as they are. The
        /// form calls it with panelInfoPelFormato.
        /// </summary>
        public void defLanTabPageInfFormatoSalida(Panel _Panel)
        {
            foreach (Control _control in _Panel.Controls)
            {
                // rbInfoPelConDRM, rbInfoPelSinDRM and rbInfoPelStreaming are the only names
                // tested, so a fourth radio button added to the panel keeps its designer caption.
                if (_control.Name == "rbInfoPelConDRM")
                {
                    _control.Text = tabPagInf_rbInfoPelConDRM;
                }
                if (_control.Name == "rbInfoPelSinDRM")
                {
                    _control.Text = tabPagInf_rbInfoPelSinDRM;
                }
                if (_control.Name == "rbInfoPelStreaming")
                {
                    _control.Text = tabPagInf_rbInfoPelStreaming;
                }
            }
        }
       
        //---------------------------------------------
        private string tabPagArc_lblArchVidPelicula = "";
        /// <summary>
        /// Texts for the video files tab: the movie file label and its five buttons, the trailer
        /// type labels and four hint messages. The five trailer buttons have their own fields
        /// further down, because they are applied through a panel.
        /// </summary>
        private string tabPagArc_btnArchVidPeliculaCargar = "";
        private string tabPagArc_btnArchVidPeliculaReproducir = "";
        private string tabPagArc_btnArchVidPeliculaPausa = "";
        private string tabPagArc_btnArchVidPeliculaParar = "";
        private string tabPagArc_btnArchVidPeliculaLimpiar = "";
        private string tabPagArc_lblArchVidTrailerTipo = "";
        private string tabPagArc_lblArchVidTrailerTipoSel = "";
        private string tabPagArc_lblArchVidMsgAqui = "";
        private string tabPagArc_lblArchVidMsgBotonCargarPel = "";
        private string tabPagArc_lblArchVidMsgBotonCargarTrail = "";
        private string tabPagArc_lblArchVidMsgNoTrailer = "";
        /// <summary>
        /// Walks the direct children of the video files tab. The trailer buttons are not in this
        /// list; defLanTabPageVidSelectTrailer applies them to the panel the form passes.
        /// </summary>
        public void defLanTabPageVid(TabPage _tabPage)
        {
            foreach (Control _control in _tabPage.Controls)
            {
                // Twelve independent name tests over the page's direct children; each control
                // matches at most one of them.
                if (_control.Name == "lblArchVidPelicula")
                {
                    _control.Text = tabPagArc_lblArchVidPelicula;
                }
                if (_control.Name == "btnArchVidPeliculaCargar")
                {
                    _control.Text = tabPagArc_btnArchVidPeliculaCargar;
                }
                if (_control.Name == "btnArchVidPeliculaReproducir")
                {
                    _control.Text = tabPagArc_btnArchVidPeliculaReproducir;
                }
                if (_control.Name == "btnArchVidPeliculaPausa")
                {
                    _control.Text = tabPagArc_btnArchVidPeliculaPausa;
                }
                if (_control.Name == "btnArchVidPeliculaParar")
                {
                    _control.Text = tabPagArc_btnArchVidPeliculaParar;
                }
                if (_control.Name == "btnArchVidPeliculaLimpiar")
                {
                    _control.Text = tabPagArc_btnArchVidPeliculaLimpiar;
                }
                if (_control.Name == "lblArchVidTrailerTipo")
                {
                    _control.Text = tabPagArc_lblArchVidTrailerTipo;
                }
                if (_control.Name == "lblArchVidTrailerTipoSel")
                {
                    _control.Text = tabPagArc_lblArchVidTrailerTipoSel;
                }
                if (_control.Name == "lblArchVidMsgAqui")
                {
                    _control.Text = tabPagArc_lblArchVidMsgAqui;
                }
                if (_control.Name == "lblArchVidMsgBotonCargarPel")
                {
                    _control.Text = tabPagArc_lblArchVidMsgBotonCargarPel;
                }
                if (_control.Name == "lblArchVidMsgBotonCargarTrail")
                {
                    _control.Text = tabPagArc_lblArchVidMsgBotonCargarTrail;
                }
                // The hint labels are translated the same way as the captions, so their text after
                // loading is whatever lan.txt gives, or empty when the key is missing.
                if (_control.Name == "lblArchVidMsgNoTrailer")
                {
                    _control.Text = tabPagArc_lblArchVidMsgNoTrailer;
                }
            }
        }
        /// <summary>
        /// Captions for the trailer player's buttons, read from the tabPagArc_btnArchVidTrailer*
        /// keys in the same block as the other video-tab keys.
        /// </summary>
        private string tabPagArc_btnArchVidTrailerCargar = "";
        private string tabPagArc_btnArchVidTrailerReproducir = "";
        private string tabPagArc_btnArchVidTrailerPausa = "";
        private string tabPagArc_btnArchVidTrailerParar = "";
        private string tabPagArc_btnArchVidTrailerLimpiar = "";
        /// <summary>
        /// The form passes panelArchVidWMPTrailer, so these buttons are translated only while they
        /// are direct children of that panel. A button moved to another container keeps its
        /// designer caption.
        /// </summary>
        public void defLanTabPageVidSelectTrailer(Panel _Panel)
        {
            foreach (Control _control in _Panel.Controls)
            {
                // Five button names, matched exactly; the loop does not look at any other property
                // of the control.
                if (_control.Name == "btnArchVidTrailerCargar")
                {
                    _control.Text = tabPagArc_btnArchVidTrailerCargar;
                }
                if (_control.Name == "btnArchVidTrailerReproducir")
                {
                    _control.Text = tabPagArc_btnArchVidTrailerReproducir;
                }
                if (_control.Name == "btnArchVidTrailerPausa")
                {
                    _control.Text = tabPagArc_btnArchVidTrailerPausa;
                }
                if (_control.Name == "btnArchVidTrailerParar")
                {
                    _control.Text = tabPagArc_btnArchVidTrailerParar;
                }
                if (_control.Name == "btnArchVidTrailerLimpiar")
                {
                    _control.Text = tabPagArc_btnArchVidTrailerLimpiar;
                }

            }
        }
        //---------------------------------------------
        private string tabPagSub_lblArchSubtOriginal = "";
        /// <summary>
        /// Captions for the subtitles tab, applied by defLanTabPageSub. The keys in lan.txt are
        /// these field names, for example tabPagSub_btnArchSubtAgregar#Add.
        /// </summary>
        private string tabPagSub_btnArchSubtCargar = "";
        private string tabPagSub_lblArchSubtIdioma = "";
        private string tabPagSub_btnArchSubtAgregar = "";
        private string tabPagSub_lblArchSubtFinal = "";
        private string tabPagSub_btnArchSubtQuitar = "";
        /// <summary>
        /// Direct children of the subtitles tab only. The column headers of the two subtitle grids
        /// are set by column name through the two defLanTabPageSubDGV methods.
        /// </summary>
        public void defLanTabPageSub(TabPage _tabPage)
        {
            foreach (Control _control in _tabPage.Controls)
            {
                // Labels and buttons are mixed in one list of six names, checked one after another
                // for every child.
                if (_control.Name == "lblArchSubtOriginal")
                {
                    _control.Text = tabPagSub_lblArchSubtOriginal;
                }
                if (_control.Name == "btnArchSubtCargar")
                {
                    _control.Text = tabPagSub_btnArchSubtCargar;
                }
                if (_control.Name == "lblArchSubtIdioma")
                {
                    _control.Text = tabPagSub_lblArchSubtIdioma;
                }
                if (_control.Name == "btnArchSubtAgregar")
                {
                    _control.Text = tabPagSub_btnArchSubtAgregar;
                }
                if (_control.Name == "lblArchSubtFinal")
                {
                    _control.Text = tabPagSub_lblArchSubtFinal;
                }
                if (_control.Name == "btnArchSubtQuitar")
                {
                    _control.Text = tabPagSub_btnArchSubtQuitar;
                }
            }
        }

        /// <summary>
        /// Headers for the two columns of the original-subtitles grid. The lan.txt keys repeat
        /// these field names exactly, tabPagBus_ prefix included.
        /// </summary>
        private string tabPagBus_dgvArchSubtOriginalarchSubtOrigArch = "";
        private string tabPagBus_dgvArchSubtOriginalarchSubtOrigRuta = "";
        /// <summary>
        /// The column names archSubtOrigArch and archSubtOrigRuta must match the grid's columns; a
        /// renamed column keeps its designer header. Only HeaderText changes.
        /// </summary>
        public void defLanTabPageSubDGVArchSubtOriginal(DataGridView _dataGridView)
        {
            foreach (DataGridViewColumn _dataGridViewColumn in _dataGridView.Columns)
            {
                // Compares the column's Name, not its HeaderText, so running this method again
                // after translation still finds the columns.
                if (_dataGridViewColumn.Name == "archSubtOrigArch")
                {
                    _dataGridViewColumn.HeaderText = tabPagBus_dgvArchSubtOriginalarchSubtOrigArch;
                }
                if (_dataGridViewColumn.Name == "archSubtOrigRuta")
                {
                    _dataGridViewColumn.HeaderText = tabPagBus_dgvArchSubtOriginalarchSubtOrigRuta;
                }
            }
        }

        /// <summary>
        /// Headers for three columns of the final-subtitles grid, read from keys identical to these
        /// field names.
        /// </summary>
        private string tabPagBus_dgvArchSubtFinalarchSubtFinalIdioma = "";
        private string tabPagBus_dgvArchSubtFinalarchSubtConversionArch = "";
        private string tabPagBus_dgvArchSubtFinalarchSubtFinalArch = "";
        /// <summary>
        /// Only three column names are checked, and any other column in the grid keeps the header
        /// it was designed with.
        /// </summary>
        public void defLanTabPageSubDGVArchSubtFinal(DataGridView _dataGridView)
        {
            foreach (DataGridViewColumn _dataGridViewColumn in _dataGridView.Columns)
            {
                // Same exact, case-sensitive match on the column Name as in the other grid
                // methods.
                if (_dataGridViewColumn.Name == "archSubtFinalIdioma")
                {
                    _dataGridViewColumn.HeaderText = tabPagBus_dgvArchSubtFinalarchSubtFinalIdioma;
                }
                if (_dataGridViewColumn.Name == "archSubtConversionArch")
                {
                    _dataGridViewColumn.HeaderText = tabPagBus_dgvArchSubtFinalarchSubtConversionArch;
                }
                if (_dataGridViewColumn.Name == "archSubtFinalArch")
                {
                    _dataGridViewColumn.HeaderText = tabPagBus_dgvArchSubtFinalarchSubtFinalArch;
                }
            }
        }
        //---------------------------------------------
        private string tabPagRes_lblResPelAnio = "";
        /// <summary>
        /// Captions for the summary tab. They follow the information tab's set, with Portada in
        /// place of SubirImg, and are applied by defLanTabPageRes.
        /// </summary>
        private string tabPagRes_lblResPelDuracion = "";
        private string tabPagRes_lblResPelScore = "";
        private string tabPagRes_lblResPelPuntuacion = "";
        private string tabPagRes_lblResPelGenero = "";
        private string tabPagRes_lblResPelPais = "";
        private string tabPagRes_lblResPelScript = "";
        private string tabPagRes_lblResPelMusica = "";
        private string tabPagRes_lblResPelDireccion = "";
        private string tabPagRes_lblResPelActores = "";
        private string tabPagRes_lblResPelPortada = "";
        private string tabPagRes_lblResPelFormato = "";
        private string tabPagRes_lblResPelTrailer = "";
        private string tabPagRes_lblResPelSinopsis = "";
        private string tabPagRes_lblResPelYaExiste = "";
        private string tabPagRes_lblResPelSinopsisMsg = "";
       
        /// <summary>
        /// Sixteen name tests over the direct children of the summary tab. Labels on that page
        /// whose names are not listed, such as the value labels, keep whatever text they have.
        /// </summary>
        public void defLanTabPageRes(TabPage _tabPage)
        {
            foreach (Control _control in _tabPage.Controls)
            {
                // Caption label names here start with lblResPel and the fields with
                // tabPagRes_lblResPel; the key in lan.txt uses the field's full name.
                if (_control.Name == "lblResPelAnio")
                {
                    _control.Text = tabPagRes_lblResPelAnio;
                }
                if (_control.Name == "lblResPelDuracion")
                {
                    _control.Text = tabPagRes_lblResPelDuracion;
                }
                if (_control.Name == "lblResPelScore")
                {
                    _control.Text = tabPagRes_lblResPelScore;
                }
                if (_control.Name == "lblResPelPuntuacion")
                {
                    _control.Text = tabPagRes_lblResPelPuntuacion;
                }
                if (_control.Name == "lblResPelGenero")
                {
                    _control.Text = tabPagRes_lblResPelGenero;
                }
                if (_control.Name == "lblResPelPais")
                {
                    _control.Text = tabPagRes_lblResPelPais;
                }
                if (_control.Name == "lblResPelScript")
                {
                    _control.Text = tabPagRes_lblResPelScript;
                }
                if (_control.Name == "lblResPelMusica")
                {
                    _control.Text = tabPagRes_lblResPelMusica;
                }
                if (_control.Name == "lblResPelDireccion")
                {
                    _control.Text = tabPagRes_lblResPelDireccion;
                }
                if (_control.Name == "lblResPelActores")
                {
                    _control.Text = tabPagRes_lblResPelActores;
                }
                if (_control.Name == "lblResPelPortada")
                {
                    _control.Text = tabPagRes_lblResPelPortada;
                }
                if (_control.Name == "lblResPelFormato")
                {
                    _control.Text = tabPagRes_lblResPelFormato;
                }
                if (_control.Name == "lblResPelTrailer")
                {
                    _control.Text = tabPagRes_lblResPelTrailer;
                }
                if (_control.Name == "lblResPelSinopsis")
                {
                    _control.Text = tabPagRes_lblResPelSinopsis;
                }
                if (_control.Name == "lblResPelYaExiste")
                {
                    _control.Text = tabPagRes_lblResPelYaExiste;
                }
                // Last of the summary tests; a child control that reaches the end without matching
                // is left unchanged.
                if (_control.Name == "lblResPelSinopsisMsg")
                {
                    _control.Text = tabPagRes_lblResPelSinopsisMsg;
                }
            }
        }
        //---------------------------------------------

        public bool defLan()
        {
            // Stays true whenever the file exists, even if it holds no usable line. Only a missing
            // file gives false.
            bool _res = true;
            // The file is looked for next to the executable. Application.StartupPath has no
            // trailing separator, which is why the backslash is written here.
            string _path = Application.StartupPath + "\\lan.txt";
            // A missing file is a normal false result rather than an exception. An error while
            // opening or reading a file that does exist is not caught here and reaches the caller.
            if (File.Exists(_path))
            {
                // A StreamReader built from just a path reads UTF-8 and honours a byte order mark,
                // so lan.txt has to be saved as UTF-8, or with a BOM, for accented captions to
                // come through unchanged.
                using (StreamReader _reader = new StreamReader(_path))
                {
                    // Debug.WriteLine writes only to attached listeners and does not change what
                    // is read.
                    System.Diagnostics.Debug.WriteLine(LOG_TAG + "INI - Lectura lan");

                    string line;
                    // Reads to the end of the file line by line. Each line is handled on its own,
                    // so the order of keys in the file does not matter. When a key appears twice,
                    // the later line wins, because each match simply overwrites the field.
                    while ((line = _reader.ReadLine()) != null)
                    {
                        // Lines without '#' are skipped, so blank lines and free text can sit in
                        // the file. A line that starts with '#' gives an empty key that matches
                        // nothing, so it is ignored too.
                        if (line.Contains("#"))
                        {
                            // Splitting into at most two parts keeps every later '#' in the value.
                            // Example: appMsgServicio#Service #SERV is down splits into the key
                            // appMsgServicio and the value Service #SERV is down, so the
                            // placeholder survives.
                            string[] _tmp = line.Split(new char[] { '#' }, 2);
                            // A line that contains '#' always splits into two parts here, so every
                            // line that reaches this point passes. The value part may be empty, as
                            // in menuitemNuevo#, which stores an empty caption.
                            if (_tmp.Count() == 2)
                            {
                                //+++++++++++++++
                                if (_tmp[0] == "menumainArchivo")
                                {
                                    // Keys are compared exactly, with no trimming and with case.
                                    // menumainArchivo #File or MenumainArchivo#File would be
                                    // ignored, and any spaces after the value stay in the caption.
                                    menumainArchivo = _tmp[1];
                                }
                                if (_tmp[0] == "menumainEdicion")
                                {
                                    menumainEdicion = _tmp[1];
                                }
                                if (_tmp[0] == "menumainContenidos")
                                {
                                    menumainContenidos = _tmp[1];
                                }
                                if (_tmp[0] == "menuitemNuevo")
                                {
                                    menuitemNuevo = _tmp[1];
                                }
                                if (_tmp[0] == "menuitemAbrir")
                                {
                                    menuitemAbrir = _tmp[1];
                                }
                                if (_tmp[0] == "menuitemSalir")
                                {
                                    menuitemSalir = _tmp[1];
                                }
                                if (_tmp[0] == "menuitemBuscar")
                                {
                                    menuitemBuscar = _tmp[1];
                                }
                                if (_tmp[0] == "menuitemReemplazar")
                                {
                                    menuitemReemplazar = _tmp[1];
                                }
                                if (_tmp[0] == "menuitemCategorias")
                                {
                                    menuitemCategorias = _tmp[1];
                                }
                                if (_tmp[0] == "menuitemAyuda")
                                {
                                    menuitemAyuda = _tmp[1];
                                }
                                if (_tmp[0] == "menuitemAcercade")
                                {
                                    menuitemAcercade = _tmp[1];
                                }
                                //+++++++++++++++
                                if (_tmp[0] == "tabControlBuscar")
                                {
                                    // Tab caption keys. As with every key here, a name not listed
                                    // in this chain is ignored without any message, so a misspelt
                                    // key leaves its field at its previous value.
                                    tabControlBuscar = _tmp[1];
                                }
                                if (_tmp[0] == "tabControlInformacion")
                                {
                                    tabControlInformacion = _tmp[1];
                                }
                                if (_tmp[0] == "tabControlArchivos")
                                {
                                    tabControlArchivos = _tmp[1];
                                }
                                if (_tmp[0] == "tabControlSubtitulos")
                                {
                                    tabControlSubtitulos = _tmp[1];
                                }
                                if (_tmp[0] == "tabControlResumen")
                                {
                                    tabControlResumen = _tmp[1];
                                }
                                //+++++++++++++++
                                if (_tmp[0] == "lblmain_lblTotalPeliculas")
                                {
                                    // Keys for the controls placed directly on the form; their
                                    // values reach the window only through defLanForm.
                                    lblmain_lblTotalPeliculas = _tmp[1];
                                }
                                if (_tmp[0] == "lblmain_lblTotalTamanio")
                                {
                                    lblmain_lblTotalTamanio = _tmp[1];
                                }
                                if (_tmp[0] == "lblmain_lblTotalUnidad")
                                {
                                    lblmain_lblTotalUnidad = _tmp[1];
                                }
                                if (_tmp[0] == "lblmain_lblTotalLibre")
                                {
                                    lblmain_lblTotalLibre = _tmp[1];
                                }
                                if (_tmp[0] == "lblmain_lblTGL")
                                {
                                    lblmain_lblTGL = _tmp[1];
                                }
                                if (_tmp[0] == "lblmain_btnGenerar")
                                {
                                    lblmain_btnGenerar = _tmp[1];
                                }
                                //+++++++++++++++
                                if (_tmp[0] == "tabPagBus_lblPeliculaBuscar")
                                {
                                    // Search-page keys, including the three grid header texts that
                                    // defLanTabPageBusDGVPelicula uses.
                                    tabPagBus_lblPeliculaBuscar = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagBus_lblInformacion")
                                {
                                    tabPagBus_lblInformacion = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagBus_btnPeliculaBuscar")
                                {
                                    tabPagBus_btnPeliculaBuscar = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagBus_lblPeliculaResultados")
                                {
                                    tabPagBus_lblPeliculaResultados = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagBus_lblPeliculaPortada")
                                {
                                    tabPagBus_lblPeliculaPortada = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagBus_lblEsSuPelicula")
                                {
                                    tabPagBus_lblEsSuPelicula = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagBus_dgvPeliculasHeadID")
                                {
                                    tabPagBus_dgvPeliculasHeadID = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagBus_dgvPeliculasHeadPelicula")
                                {
                                    tabPagBus_dgvPeliculasHeadPelicula = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagBus_dgvPeliculasHeadAnio")
                                {
                                    tabPagBus_dgvPeliculasHeadAnio = _tmp[1];
                                }
                                //+++++++++++++++
                                if (_tmp[0] == "tabPagInf_lblInfoPelAnio")
                                {
                                    // Information-tab keys. This block also fills the image-panel
                                    // and output-format fields, which separate panel methods
                                    // apply, so one key block here does not correspond to one
                                    // apply method.
                                    tabPagInf_lblInfoPelAnio = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelDuracion")
                                {
                                    tabPagInf_lblInfoPelDuracion = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelScore")
                                {
                                    tabPagInf_lblInfoPelScore = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelPuntuacion")
                                {
                                    tabPagInf_lblInfoPelPuntuacion = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelGenero")
                                {
                                    tabPagInf_lblInfoPelGenero = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelPais")
                                {
                                    tabPagInf_lblInfoPelPais = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelScript")
                                {
                                    tabPagInf_lblInfoPelScript = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelMusica")
                                {
                                    tabPagInf_lblInfoPelMusica = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelDireccion")
                                {
                                    tabPagInf_lblInfoPelDireccion = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelActores")
                                {
                                    tabPagInf_lblInfoPelActores = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelSubirImg")
                                {
                                    tabPagInf_lblInfoPelSubirImg = _tmp[1];
                                }
                                // The image-panel keys sit between the other information-tab keys;
                                // the position in this chain has no effect, since every key is
                                // compared on every line.
                                if (_tmp[0] == "tabPagInf_lblInfoPelMsgImgPortada")
                                {
                                    tabPagInf_lblInfoPelMsgImgPortada = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_btnInfoPelImgCargarPortada")
                                {
                                    tabPagInf_btnInfoPelImgCargarPortada = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelMsgImgSmallImg")
                                {
                                    tabPagInf_lblInfoPelMsgImgSmallImg = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_btnInfoPelImgCargarSmallImg")
                                {
                                    tabPagInf_btnInfoPelImgCargarSmallImg = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelMsgImgTrailerImg")
                                {
                                    tabPagInf_lblInfoPelMsgImgTrailerImg = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_btnInfoPelImgCargarTrailerImg")
                                {
                                    tabPagInf_btnInfoPelImgCargarTrailerImg = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelFormato")
                                {
                                    tabPagInf_lblInfoPelFormato = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_rbInfoPelConDRM")
                                {
                                    // Captions for the output-format radio buttons. The
                                    // appMsgConDRM, appMsgSinDRM and appMsgWeb keys further down
                                    // fill the message texts that the getters return.
                                    tabPagInf_rbInfoPelConDRM = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_rbInfoPelSinDRM")
                                {
                                    tabPagInf_rbInfoPelSinDRM = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_rbInfoPelStreaming")
                                {
                                    tabPagInf_rbInfoPelStreaming = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelTrailer")
                                {
                                    tabPagInf_lblInfoPelTrailer = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelSinopsis")
                                {
                                    tabPagInf_lblInfoPelSinopsis = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelYaExiste")
                                {
                                    tabPagInf_lblInfoPelYaExiste = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagInf_lblInfoPelSinopsisMsg")
                                {
                                    tabPagInf_lblInfoPelSinopsisMsg = _tmp[1];
                                }
                                //+++++++++++++++
                                if (_tmp[0] == "tabPagArc_lblArchVidPelicula")
                                {
                                    // Video-files tab keys, covering both the movie controls on
                                    // the tab and the trailer buttons applied through the trailer
                                    // panel.
                                    tabPagArc_lblArchVidPelicula = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_btnArchVidPeliculaCargar")
                                {
                                    tabPagArc_btnArchVidPeliculaCargar = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_btnArchVidPeliculaReproducir")
                                {
                                    tabPagArc_btnArchVidPeliculaReproducir = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_btnArchVidPeliculaPausa")
                                {
                                    tabPagArc_btnArchVidPeliculaPausa = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_btnArchVidPeliculaParar")
                                {
                                    tabPagArc_btnArchVidPeliculaParar = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_btnArchVidPeliculaLimpiar")
                                {
                                    tabPagArc_btnArchVidPeliculaLimpiar = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_lblArchVidTrailerTipo")
                                {
                                    tabPagArc_lblArchVidTrailerTipo = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_lblArchVidTrailerTipoSel")
                                {
                                    tabPagArc_lblArchVidTrailerTipoSel = _tmp[1];
                                }
                                // The trailer button keys fill fields that only
                                // defLanTabPageVidSelectTrailer reads.
                                if (_tmp[0] == "tabPagArc_btnArchVidTrailerCargar")
                                {
                                    tabPagArc_btnArchVidTrailerCargar = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_btnArchVidTrailerReproducir")
                                {
                                    tabPagArc_btnArchVidTrailerReproducir = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_btnArchVidTrailerPausa")
                                {
                                    tabPagArc_btnArchVidTrailerPausa = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_btnArchVidTrailerParar")
                                {
                                    tabPagArc_btnArchVidTrailerParar = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_btnArchVidTrailerLimpiar")
                                {
                                    tabPagArc_btnArchVidTrailerLimpiar = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_lblArchVidMsgAqui")
                                {
                                    tabPagArc_lblArchVidMsgAqui = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_lblArchVidMsgBotonCargarPel")
                                {
                                    tabPagArc_lblArchVidMsgBotonCargarPel = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_lblArchVidMsgBotonCargarTrail")
                                {
                                    tabPagArc_lblArchVidMsgBotonCargarTrail = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagArc_lblArchVidMsgNoTrailer")
                                {
                                    tabPagArc_lblArchVidMsgNoTrailer = _tmp[1];
                                }
                                //+++++++++++++++
                                if (_tmp[0] == "tabPagSub_lblArchSubtOriginal")
                                {
                                    // Subtitle-tab keys, followed by the column-header keys of the
                                    // two subtitle grids.
                                    tabPagSub_lblArchSubtOriginal = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagSub_btnArchSubtCargar")
                                {
                                    tabPagSub_btnArchSubtCargar = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagSub_lblArchSubtIdioma")
                                {
                                    tabPagSub_lblArchSubtIdioma = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagSub_btnArchSubtAgregar")
                                {
                                    tabPagSub_btnArchSubtAgregar = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagSub_lblArchSubtFinal")
                                {
                                    tabPagSub_lblArchSubtFinal = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagSub_btnArchSubtQuitar")
                                {
                                    tabPagSub_btnArchSubtQuitar = _tmp[1];
                                }
                                // Grid header keys carry the tabPagBus_ prefix like their fields,
                                // even though the subtitle grid methods apply them.
                                if (_tmp[0] == "tabPagBus_dgvArchSubtOriginalarchSubtOrigArch")
                                {
                                    tabPagBus_dgvArchSubtOriginalarchSubtOrigArch = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagBus_dgvArchSubtOriginalarchSubtOrigRuta")
                                {
                                    tabPagBus_dgvArchSubtOriginalarchSubtOrigRuta = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagBus_dgvArchSubtFinalarchSubtFinalIdioma")
                                {
                                    tabPagBus_dgvArchSubtFinalarchSubtFinalIdioma = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagBus_dgvArchSubtFinalarchSubtConversionArch")
                                {
                                    tabPagBus_dgvArchSubtFinalarchSubtConversionArch = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagBus_dgvArchSubtFinalarchSubtFinalArch")
                                {
                                    tabPagBus_dgvArchSubtFinalarchSubtFinalArch = _tmp[1];
                                }
                                //+++++++++++++++
                                if (_tmp[0] == "tabPagRes_lblResPelAnio")
                                {
                                    // Summary-tab keys, applied later by defLanTabPageRes.
                                    tabPagRes_lblResPelAnio = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelDuracion")
                                {
                                    tabPagRes_lblResPelDuracion = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelScore")
                                {
                                    tabPagRes_lblResPelScore = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelPuntuacion")
                                {
                                    tabPagRes_lblResPelPuntuacion = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelGenero")
                                {
                                    tabPagRes_lblResPelGenero = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelPais")
                                {
                                    tabPagRes_lblResPelPais = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelScript")
                                {
                                    tabPagRes_lblResPelScript = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelMusica")
                                {
                                    tabPagRes_lblResPelMusica = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelDireccion")
                                {
                                    tabPagRes_lblResPelDireccion = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelActores")
                                {
                                    tabPagRes_lblResPelActores = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelPortada")
                                {
                                    tabPagRes_lblResPelPortada = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelFormato")
                                {
                                    tabPagRes_lblResPelFormato = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelTrailer")
                                {
                                    tabPagRes_lblResPelTrailer = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelSinopsis")
                                {
                                    tabPagRes_lblResPelSinopsis = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelYaExiste")
                                {
                                    tabPagRes_lblResPelYaExiste = _tmp[1];
                                }
                                if (_tmp[0] == "tabPagRes_lblResPelSinopsisMsg")
                                {
                                    tabPagRes_lblResPelSinopsisMsg = _tmp[1];
                                }
                                //-----------
                                //Textos y mensajes
                                if (_tmp[0] == "appMsgFaltaPelicula")
                                {
                                    // From here the keys drop the var_ prefix of their field:
                                    // appMsgFaltaPelicula in the file fills
                                    // var_appMsgFaltaPelicula. Unlike the control texts, these
                                    // fields have Spanish defaults, so a missing key keeps the
                                    // default rather than becoming an empty string.
                                    var_appMsgFaltaPelicula = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgNoPelicula")
                                {
                                    var_appMsgNoPelicula = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgFaltaArchivosSubt")
                                {
                                    var_appMsgFaltaArchivosSubt = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgFaltaSelArchivosSubt")
                                {
                                    var_appMsgFaltaSelArchivosSubt = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgFaltaIdioma")
                                {
                                    var_appMsgFaltaIdioma = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgSubtYaExiste")
                                {
                                    var_appMsgSubtYaExiste = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgServicio")
                                {
                                    // The value may carry a placeholder such as #SERV. Because the
                                    // split stops after the first '#', any later '#' stays inside
                                    // the value, so the placeholder arrives intact.
                                    var_appMsgServicio = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgCompletarDatosSelPel")
                                {
                                    var_appMsgCompletarDatosSelPel = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgCompletarDatosSelSal")
                                {
                                    var_appMsgCompletarDatosSelSal = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgImgInvalido")
                                {
                                    var_appMsgImgInvalido = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgCompletarDatosSelDat")
                                {
                                    var_appMsgCompletarDatosSelDat = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgCompletarDatosAddPel")
                                {
                                    var_appMsgCompletarDatosAddPel = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgCompletarDatosSizePel")
                                {
                                    var_appMsgCompletarDatosSizePel = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgCompletarDatosSizeTra")
                                {
                                    var_appMsgCompletarDatosSizeTra = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgConfirmProcesar")
                                {
                                    var_appMsgConfirmProcesar = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgTerminar")
                                {
                                    var_appMsgTerminar = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgConfirmSalir")
                                {
                                    var_appMsgConfirmSalir = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgNoSalir")
                                {
                                    var_appMsgNoSalir = _tmp[1];
                                }
                                // Texts for the DRM and web choices are messages here, separate
                                // from the radio button captions read earlier.
                                if (_tmp[0] == "appMsgConDRM")
                                {
                                    var_appMsgConDRM = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgSinDRM")
                                {
                                    var_appMsgSinDRM = _tmp[1];
                                }
                                if (_tmp[0] == "appMsgWeb")
                                {
                                    var_appMsgWeb = _tmp[1];
                                }
                                // msg_ keys fill the status and progress texts. The form reads
                                // their getters only after defLan has returned true.
                                if (_tmp[0] == "msg_seleccioneIdioma")
                                {
                                    var_msg_seleccioneIdioma = _tmp[1];
                                }
                                if (_tmp[0] == "msg_buscandoUnMoment")
                                {
                                    var_msg_buscandoUnMoment = _tmp[1];
                                }
                                if (_tmp[0] == "msg_buscar")
                                {
                                    var_msg_buscar = _tmp[1];
                                }
                                if (_tmp[0] == "msg_listar")
                                {
                                    var_msg_listar = _tmp[1];
                                }
                                if (_tmp[0] == "msg_coincid")
                                {
                                    var_msg_coincid = _tmp[1];
                                }
                                if (_tmp[0] == "msg_yagenerada")
                                {
                                    var_msg_yagenerada = _tmp[1];
                                }
                                if (_tmp[0] == "msg_eslapeli")
                                {
                                    var_msg_eslapeli = _tmp[1];
                                }
                                if (_tmp[0] == "msg_nohaysnps")
                                {
                                    var_msg_nohaysnps = _tmp[1];
                                }
                                if (_tmp[0] == "msg_generando")
                                {
                                    var_msg_generando = _tmp[1];
                                }
                                // Progress step texts; each one replaces its Spanish default only
                                // when the key is present.
                                if (_tmp[0] == "msg_prociniciando")
                                {
                                    var_msg_prociniciando = _tmp[1];
                                }
                                if (_tmp[0] == "msg_procobtimgs")
                                {
                                    var_msg_procobtimgs = _tmp[1];
                                }
                                if (_tmp[0] == "msg_procobtsubt")
                                {
                                    var_msg_procobtsubt = _tmp[1];
                                }
                                if (_tmp[0] == "msg_procobttra")
                                {
                                    var_msg_procobttra = _tmp[1];
                                }
                                if (_tmp[0] == "msg_procProc")
                                {
                                    var_msg_procProc = _tmp[1];
                                }
                                if (_tmp[0] == "msg_proclimor")
                                {
                                    var_msg_proclimor = _tmp[1];
                                }
                                if (_tmp[0] == "msg_proclimde")
                                {
                                    var_msg_proclimde = _tmp[1];
                                }
                                if (_tmp[0] == "msg_proclimke")
                                {
                                    var_msg_proclimke = _tmp[1];
                                }
                                if (_tmp[0] == "msg_procgener")
                                {
                                    var_msg_procgener = _tmp[1];
                                }
                                if (_tmp[0] == "msg_procttot")
                                {
                                    var_msg_procttot = _tmp[1];
                                }
                            }
                        }
                    }
                    // Written only when the whole file has been read. An exception in the loop
                    // skips it, and the using block still closes the reader.
                    System.Diagnostics.Debug.WriteLine(LOG_TAG + "FIN - Lectura lan");
                }
            } else
            {
                // With no file, every control text field stays empty and every message keeps its
                // default. The form checks this result and skips all the apply and getter calls,
                // so the designer captions stay on screen.
                _res = false;
            }
            // true means the file was found and read, not that any key matched.
            return _res;
        }

        /// <summary>
        /// Spanish defaults that the getters below return when lan.txt is missing or lacks the key.
        /// They use #SERV, #TAM and #PEL as placeholders. The '#' causes no split here, because
        /// only lines read from the file are split.
        /// </summary>
        private string var_appMsgFaltaPelicula = "Por favor, escriba el nombre de una pelicula para buscar.";
        private string var_appMsgNoPelicula = "No se encontraron peliculas.";
        private string var_appMsgFaltaArchivosSubt = "Agregue archivo de subtitulos.";
        private string var_appMsgFaltaSelArchivosSubt = "Seleccione un archivo de subtitulos.";
        private string var_appMsgFaltaIdioma = "Seleccione el idioma de los subtitulos a agregar.";
        private string var_appMsgSubtYaExiste = "Ya existe ese idioma.";
        private string var_appMsgServicio = "Servicio #SERV no esta disponible, Intente dentro de unos momentos mas...";
        private string var_appMsgCompletarDatosSelPel = "Configuración incompleta. Busque y seleccione su pelicula !!";
        private string var_appMsgCompletarDatosSelSal = "Configuración incompleta. Seleccione el formato de salida !!";
        private string var_appMsgImgInvalido = "Configuracion incorrecta. Archivo inválido !!";
        private string var_appMsgCompletarDatosSelDat = "Configuración incompleta. Los datos ID, Nombre, Genero, Año y Duracion son requeridos, agreguelos !!";
        private string var_appMsgCompletarDatosAddPel = "Configuración incompleta. Debe agregar la pelicula...";
        private string var_appMsgCompletarDatosSizePel = "Configuración incorrecta. Posiblemente no sea una pelicula válida (El tamaño aprox detectado es: #TAM MBs. No es un tamaño adecuado).";
        private string var_appMsgCompletarDatosSizeTra = "Configuración incorrecta. Posiblemente no sea un trailer válido (El tamaño aprox detectado es: #TAM MBs. No es un tamaño adecuado).";
        private string var_appMsgConfirmProcesar = "Está seguro de generar su pelicula con la información seleccionada ??";
        private string var_appMsgTerminar = "La pelicula ha sido generada en: #PEL. Verifique.";
        private string var_appMsgConfirmSalir = "Desea salir de la aplicación?";
        private string var_appMsgNoSalir = "Procesando. No puede salir de la aplicación.";
        private string var_appMsgConDRM = "Con DRM";
        private string var_appMsgSinDRM = "Sin DRM";
        private string var_appMsgWeb = "Web";

        /// <summary>
        /// Each getter returns the field's current value: the file's text after a successful
        /// defLan, the default otherwise. Calling them before defLan always gives the defaults.
        /// </summary>
        public string get_appMsgFaltaPelicula() { return var_appMsgFaltaPelicula; }
        public string get_appMsgNoPelicula() { return var_appMsgNoPelicula; }
        public string get_appMsgFaltaArchivosSubt() { return var_appMsgFaltaArchivosSubt; }
        public string get_appMsgFaltaSelArchivosSubt() { return var_appMsgFaltaSelArchivosSubt; }
        public string get_appMsgFaltaIdioma() { return var_appMsgFaltaIdioma; }
        public string get_appMsgSubtYaExiste() { return var_appMsgSubtYaExiste; }
        public string get_appMsgServicio() { return var_appMsgServicio; }
        public string get_appMsgCompletarDatosSelPel() { return var_appMsgCompletarDatosSelPel; }
        public string get_appMsgCompletarDatosSelSal() { return var_appMsgCompletarDatosSelSal; }
        public string get_appMsgImgInvalido() { return var_appMsgImgInvalido; }
        public string get_appMsgCompletarDatosSelDat() { return var_appMsgCompletarDatosSelDat; }
        public string get_appMsgCompletarDatosAddPel() { return var_appMsgCompletarDatosAddPel; }
        public string get_appMsgCompletarDatosSizePel() { return var_appMsgCompletarDatosSizePel; }
        public string get_appMsgCompletarDatosSizeTra() { return var_appMsgCompletarDatosSizeTra; }
        public string get_appMsgConfirmProcesar() { return var_appMsgConfirmProcesar; }
        public string get_appMsgTerminar() { return var_appMsgTerminar; }
        public string get_appMsgConfirmSalir() { return var_appMsgConfirmSalir; }
        public string get_appMsgNoSalir() { return var_appMsgNoSalir; }
        public string get_appMsgConDRM() { return var_appMsgConDRM; }
        public string get_appMsgSinDRM() { return var_appMsgSinDRM; }
        public string get_appMsgWeb() { return var_appMsgWeb; }

        /// <summary>
        /// Defaults for status and progress texts. Some have leading spaces, such as the space
        /// before Coincidencias and the two before Es la película, so they can be joined to other
        /// text. A translated value in lan.txt keeps its spaces too, since nothing trims it.
        /// </summary>
        private string var_msg_seleccioneIdioma = "Seleccione idioma";
        private string var_msg_buscandoUnMoment = "Buscando, un momento por favor...";
        private string var_msg_buscar = "Buscar";
        private string var_msg_listar = "Listando, un momento por favor...";
        private string var_msg_coincid = " Coincidencias.";
        private string var_msg_yagenerada = "Ya generada";
        private string var_msg_eslapeli = "  Es la película?";
        private string var_msg_nohaysnps = "No hay una sinopsis para esta película. Escriba una.";
        private string var_msg_generando = "Generando";
        private string var_msg_prociniciando = "Iniciando...";
        private string var_msg_procobtimgs = "Obteniendo imagenes...";
        private string var_msg_procobtsubt = "Obteniendo subTítulos...";
        private string var_msg_procobttra = "Obteniendo trailer...";
        private string var_msg_procProc = "Procesando paquete. Esta operación puede tardar varios minutos. NO HAGA NADA. Un momento por favor...";
        private string var_msg_proclimor = "Terminando - Limpiando archivos tmp origen...";
        private string var_msg_proclimde = "Terminando - Limpiando archivos tmp destino...";
        private string var_msg_proclimke = "Terminando - Limpiando archivos keys...";
        private string var_msg_procgener = "Pelicula generada en: ";
        private string var_msg_procttot = "Tiempo total procesando: ";

        /// <summary>
        /// Same pattern as the message getters: each returns its field as it stands at the moment
        /// of the call.
        /// </summary>
        public string get_msg_seleccioneIdioma() { return var_msg_seleccioneIdioma; }
        public string get_msg_buscandoUnMoment() { return var_msg_buscandoUnMoment; }
        public string get_msg_buscar() { return var_msg_buscar; }
        public string get_msg_listar() { return var_msg_listar; }
        public string get_msg_coincid() { return var_msg_coincid; }
        public string get_msg_yagenerada() { return var_msg_yagenerada; }
        public string get_msg_eslapeli() { return var_msg_eslapeli; }
        public string get_msg_nohaysnps() { return var_msg_nohaysnps; }
        public string get_msg_generando() { return var_msg_generando; }
        public string get_msg_prociniciando() { return var_msg_prociniciando; }
        public string get_msg_procobtimgs() { return var_msg_procobtimgs; }
        public string get_msg_procobtsubt() { return var_msg_procobtsubt; }
        public string get_msg_procobttra() { return var_msg_procobttra; }
        public string get_msg_procProc() { return var_msg_procProc; }
        public string get_msg_proclimor() { return var_msg_proclimor; }
        public string get_msg_proclimde() { return var_msg_proclimde; }
        public string get_msg_proclimke() { return var_msg_proclimke; }
        public string get_msg_procgener() { return var_msg_procgener; }
        public string get_msg_procttot() { return var_msg_procttot; }


    }
}
