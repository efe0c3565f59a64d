/*
 * Runs the main window. On load it reads folder paths and service addresses from the application
 * settings, applies translated texts through lang, sets tab icons, fills the language lists and
 * clears the working folders. It then shows how many generated files sit in the output folder and
 * how much space that folder's drive has. User messages go through MsgContenidos into one text
 * box, coloured by kind. PostYouTubeTrailer asks the movie service for one movie's videos and
 * shows either a placeholder page or the first result, served by local servers, in the trailer
 * views.
 */
using System;
using System.IO.Compression;
using System.Runtime.Serialization.Json;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Newtonsoft.Json;
using System.Drawing.Text;
using AxWMPLib;
using Microsoft.Web.WebView2.Core;
using GeneradorDeContenidosVIdeo.cls;

namespace GeneradorDeContenidosVIdeo
{
    public partial class frmContenidos : Form
    {
        /// <summary>
        /// The lang apply methods find controls by their Name strings, so renaming one of these
        /// controls also means changing the matching name in lang.
        /// </summary>
        private MenuStrip menuStripContenidos;
        private ToolStripMenuItem tsmiArchivo;
        private ToolStripMenuItem tsmiNuevo;
        private ToolStripMenuItem tsmiAbrir;
        private ToolStripMenuItem tsmiSalir;
        private ToolStripMenuItem tsmiEdicion;
        private ToolStripMenuItem tsmiBuscar;
        private ToolStripMenuItem tsmiReemplazar;
        private ToolStripMenuItem tsmiCategorias;
        private ToolStripMenuItem tsmiContenidos;
        private ToolStripMenuItem tsmiAyuda;
        private ToolStripMenuItem tsmiAcercaDe;
        private Label lblTitulo;
        private TabControl tabsPelicula;
        private TabPage tabPeliculaInfo;
        private TabPage tabPeliculaArchivos;
        private TabPage tabPeliculaSubTitulos;
        private TabPage tabPeliculaResumen;
        private TabPage tabPeliculaBuscar;
        private Label lblPeliculaResultados;
        private Button btnPeliculaBuscar;
        private ComboBox selIdioma;
        private Label lblInformacion;
        private TextBox txtPeliculaBuscar;
        private Label lblPeliculaBuscar;
        private DataGridView dgvPeliculas;
        /// <summary>
        /// Prefix for this form's Debug output.
        /// </summary>
        private string LOG_TAG = "GENERADOR_PELICULAS - ";
        /// <summary>
        /// Placeholders until load reads Titulo and Nombre from the application settings; a missing
        /// setting turns them into null.
        /// </summary>
        private string appTitulo = "Titulo";
        private string appNombre = "Nombre";
        /// <summary>
        /// Folder and URL settings, filled in frmContenidos_Load. gen_Funciones reads the same
        /// setting keys on its own and appends file names straight onto them, so each folder
        /// setting has to end with a path separator.
        /// </summary>
        private string rutaPython = "";
        private string rutaOrigen = "";
        private string rutaDestino = "";
        private string rutaStuff = "";
        private string rutaKeys = "";
        private string rutaBin = "";
        private string rutaUtils = "";
        private string rutaSquashfs_tools = "";
        private string rutaFfmpeg = "";
        private string rutaFinal = "";
        /// <summary>
        /// Base address for the movie data requests. PostYouTubeTrailer appends
        /// movie/&lt;id&gt;/videos to it, so it has to end with a slash.
        /// </summary>
        private string urlApi = "";
        private string urlImg = "";
        /// <summary>
        /// Spanish message defaults, used as they are when lan.txt is absent. When lan.txt is
        /// present, the load step overwrites each one with lang's value, which for a missing key is
        /// lang's own default. The placeholders in these defaults are written __SERV, __TAM and
        /// __PEL.
        /// </summary>
        private string appMsgFaltaPelicula = "Por favor, escriba el nombre de una pelicula para buscar.";
        private string appMsgNoPelicula = "No se encontraron peliculas.";
        private string appMsgFaltaArchivosSubt = "Agregue archivo de subtitulos.";
        private string appMsgFaltaSelArchivosSubt = "Seleccione un archivo de subtitulos.";
        private string appMsgFaltaIdioma = "Seleccione el idioma de los subtitulos a agregar.";
        private string appMsgSubtYaExiste = "Ya existe ese idioma.";
        private string appMsgServicio = "Servicio __SERV no esta disponible, Intente dentro de unos momentos mas...";
        private string appMsgCompletarDatosSelPel = "Configuración incompleta. Busque y seleccione su pelicula !!";
        private string appMsgCompletarDatosSelSal = "Configuración incompleta. Seleccione el formato de salida !!";
        private string appMsgImgInvalido = "Configuracion incorrecta. Archivo inválido !!";
        private string appMsgCompletarDatosSelDat = "Configuración incompleta. Los datos ID, Nombre, Genero, Año y Duracion son requeridos, agreguelos !!";
        private string appMsgCompletarDatosAddPel = "Configuración incompleta. Debe agregar la pelicula...";
        private string appMsgCompletarDatosSizePel = "Configuración incorrecta. Posiblemente no sea una pelicula válida (El tamaño aprox detectado es: __TAM MBs. No es un tamaño adecuado).";
        private string appMsgCompletarDatosSizeTra = "Configuración incorrecta. Posiblemente no sea un trailer válido (El tamaño aprox detectado es: __TAM MBs. No es un tamaño adecuado).";
        private string appMsgConfirmProcesar = "Está seguro de generar su pelicula con la información seleccionada ??";
        private string appMsgTerminar = "La pelicula ha sido generada en: __PEL. Verifique.";
        private string appMsgConfirmSalir = "Desea salir de la aplicación?";
        private string appMsgNoSalir = "Procesando. No puede salir de la aplicación.";

        /// <summary>
        /// Texts for the DRM and web choices, replaced from lang like the messages above.
        /// </summary>
        private string appMsgConDRM = "Con DRM";
        private string appMsgSinDRM = "Sin DRM";
        private string appMsgWeb = "Web";

        /// <summary>
        /// Status and progress texts. msg_seleccioneIdioma also becomes the first entry of the
        /// subtitle language list, so it has to be replaced from lang before that list is built.
        /// </summary>
        private string msg_seleccioneIdioma = "Seleccione idioma";
        private string msg_buscandoUnMoment = "Buscando, espere un momento por favor...";
        private string msg_buscar = "Buscar";
        private string msg_listar = "Listando, espere un momento por favor...";
        private string msg_coincid = " Coincidencias.";
        private string msg_yagenerada = "Ya generada";
        private string msg_eslapeli = "  Es la película?";
        private string msg_nohaysnps = "No hay una sinopsis para esta película. Escriba una.";
        private string msg_generando = "Generando";
        private string msg_prociniciando = "Iniciando...";
        private string msg_procobtimgs = "Obteniendo imagenes...";
        private string msg_procobtsubt = "Obteniendo subTítulos...";
        private string msg_procobttra = "Obteniendo trailer...";
        private string msg_procProc = "Procesando paquete. Esta operación puede tardar varios minutos. NO HAGA NADA. Un momento por favor...";
        private string msg_proclimor = "Terminando - Limpiando archivos tmp origen...";
        private string msg_proclimde = "Terminando - Limpiando archivos tmp destino...";
        private string msg_proclimke = "Terminando - Limpiando archivos keys...";
        private string msg_procgener = "Pelicula generada en: ";
        private string msg_procttot = "Tiempo total procesando: ";

        /// <summary>
        /// Per-movie state. Idioma starts as es-ES, the Value of the first entry bound to selIdioma
        /// during load.
        /// </summary>
        private string mRealID = "";
        private string IdPel = "";
        private string NombrePel = "";
        private string Idioma = "es-ES";
        /// <summary>
        /// Empty until PostYouTubeTrailer sets it to si or no.
        /// </summary>
        private string tieneTrailerYtb = "";

        private int IndexGenerando = 1;
        private int pbSearchValor = 0;

        private string InfoPelRutaImgPortada = "";
        private string InfoPelRutaImgSmallImg = "";
        private string InfoPelRutaImgTrailerImg = "";

        private string ArchVidRutaPelicula = "";
        private string ArchVidRutaTrailer = "";

        private string strArchSubtSelFinalRuta = "";
        private string strArchSubtSelFinalIdioma = "";

        private string formatoSalida = "";

        private string strArchSubtSelArchivo = "";
        private string strArchSubtSelRuta = "";

        /// <summary>
        /// -2 is the Value of the first subtitle-language entry, the one showing
        /// msg_seleccioneIdioma, so this start value matches that entry rather than a language
        /// code.
        /// </summary>
        private string IdiomaSubt = "-2";

        private bool Working = false;

        private ComboBox selArchSubtIdioma;
        private Button btnArchSubtCargar;
        private DataGridView dgvArchSubtOriginal;
        private Label lblArchSubtOriginal;
        private Label lblArchSubtIdioma;
        private Label lblArchSubtFinal;
        private Button btnArchSubtQuitar;
        private Button btnArchSubtAgregar;
        private DataGridView dgvArchSubtFinal;
        private OpenFileDialog ofdArchSubtBuscarIdioma;
        private DataGridViewTextBoxColumn archSubtOrigArch;
        private DataGridViewTextBoxColumn archSubtOrigRuta;
        private DataGridViewTextBoxColumn archSubtFinalRuta;
        private DataGridViewTextBoxColumn archSubtFinalIdioma;
        private DataGridViewTextBoxColumn archSubtConversionArch;
        private DataGridViewTextBoxColumn archSubtFinalArch;
        private Label lblResPelFormatoSalida;
        private System.Windows.Forms.Timer timerTranscurrido;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn Pelicula;
        private DataGridViewTextBoxColumn Anio;
        private DataGridViewTextBoxColumn poster;
        private DataGridViewTextBoxColumn idL;
        private PictureBox pbOpenExplorer;
        private ProgressBar progressBarProcess;
        private Label lblProcessStatus;
        private Timer timerBuscando;
        private ProgressBar pbSearch;
        private BackgroundWorker backgroundWorker;
        private PictureBox pbInfostorage;
        private Timer timerGenerando;
        private PictureBox pbLogoMain;
        private Label lblMainTotalPeliculas;
        private Label lblPubTotalFiles;
        private Label lblPubTotalSize;
        private Label lblMainTotalTamanio;
        private Label lblTotalSizeUnidad;
        private Label lblMainTotalLibre;
        private Label lblTotalCapacidadUnidad;
        private Label lblMainTotalUnidad;
        private Label lblPubFinal;
        private PictureBox pbMsg;
        private TextBox txtPubMSG;
        private PictureBox pbTiempoGenerar;
        private Label lblTGT;
        private Label lblTGL;
        private Button btnGenerar;
        private Label lblGenerando;
        private PictureBox pbPeliculaPortada;
        private TextBox txtInfoPelActores;
        private Label lblInfoPelActores;
        private TextBox txtInfoPelDireccion;
        private Label lblInfoPelDireccion;
        private TextBox txtInfoPelMusica;
        private Label lblInfoPelMusica;
        private TextBox txtInfoPelScript;
        private Label lblInfoPelScript;
        private TextBox txtInfoPelDuracion;
        private Label lblInfoPelDuracion;
        private TextBox txtInfoPelScore;
        private Label lblInfoPelScore;
        private TextBox txtInfoPelPuntuacion;
        private Label lblInfoPelPuntuacion;
        private TextBox txtInfoPelAnio;
        private Label lblInfoPelAnio;
        private Label lblInfoPelID;
        private TextBox txtInfoPelPais;
        private Label lblInfoPelPais;
        private TextBox txtInfoPelGenero;
        private Label lblInfoPelGenero;
        private Panel panelInfoPelFormato;
        private RadioButton rbInfoPelConDRM;
        private RadioButton rbInfoPelSinDRM;
        private RadioButton rbInfoPelStreaming;
        private Label lblInfoPelFormato;
        private WebBrowser wbInfoPelTrailer;
        private PictureBox pbInfoPelContTrailer;
        private Label lblInfoPelTrailer;
        private TextBox txtInfoPelSinopsis;
        private Label lblInfoPelSinopsis;
        private Label lblEsSuPelicula;
        private Label lblInfoPelYaExiste;
        private Label lblInfoPelSinopsisMsg;
        private Label lblResPelValActores;
        private Label lblResPelValDireccion;
        private Label lblResPelValMusica;
        private Label lblResPelValScript;
        private Label lblResPelValPais;
        private Label lblResPelValGenero;
        private Label lblResPelValDuracion;
        private Label lblResPelValScore;
        private Label lblResPelValPuntuacion;
        private Label lblResPelValAnio;
        private Label lblResPelSinopsisMsg;
        private Label lblResPelYaExiste;
        private Label lblResPelTrailer;
        private Label lblResPelSinopsis;
        private Panel panelResPelFormato;
        private Label lblResPelFormato;
        private Label lblResPelGenero;
        private PictureBox pbResPelValPortada;
        private Label lblResPelActores;
        private Label lblResPelDireccion;
        private Label lblResPelMusica;
        private Label lblResPelScript;
        private Label lblResPelDuracion;
        private Label lblResPelScore;
        private Label lblResPelPuntuacion;
        private Label lblResPelAnio;
        private Label lblResPelValID;
        private Label lblResPelValNombre;
        private Label lblResPelPais;
        private Label lblResPelValSinopsis;
        private Label lblArchVidPelicula;
        private AxWindowsMediaPlayer wmpArchVidPeliculaPlayer;
        private Label lblArchVidTrailerTipo;
        private Button btnArchVidPeliculaLimpiar;
        private Button btnArchVidPeliculaParar;
        private Button btnArchVidPeliculaPausa;
        private Button btnArchVidPeliculaReproducir;
        private Label lblArchVidRutaPelicula;
        private Button btnArchVidPeliculaCargar;
        private OpenFileDialog ofdArchVidBuscarPelicula;
        private Panel panelArchVidWBTrailer;
        private OpenFileDialog ofdArchVidBuscarTrailer;
        private Panel panelResPelWBTrailer;
        private WebBrowser wbResPelTrailer;
        private Panel panelResPelWMPTrailer;
        private AxWindowsMediaPlayer wmpResPelTrailerPlayer;
        private Label lblResPelRutaTrailer;
        private Label lblArchVidMsgAqui;
        private Label lblArchVidMsgBotonCargarTrail;
        private Label lblArchVidMsgBotonCargarPel;
        private Label lblArchVidMsgNoTrailer;
        private Label lblPeliculaPortada;
        private Label lblResPelPortada;
        private PictureBox pbArchVidLimitsPelicula;
        private CheckBox chkArchVidTrailerTipo;
        private Label lblArchVidTrailerTipoSel;
        private Label lblStarDer;
        private Label lblStarIzq;
        private TextBox txtInfoPelNombre;
        private Label lblInfoPelSubirImg;
        private CheckBox chkInfoPelSubirImg;
        private Panel panelInfoPelImgsUsr;
        private Panel panelInfoPelImgsPel;
        private PictureBox pbInfoPelPortada;
        private Label lblInfoPelRutaImgPortada;
        private Label lblInfoPelMsgImgPortada;
        private Button btnInfoPelImgCargarPortada;
        private OpenFileDialog ofdInfoPelBuscarImgPortada;
        private OpenFileDialog ofdInfoPelBuscarImgSmallImg;
        private OpenFileDialog ofdInfoPelBuscarImgTrailerImg;
        private Label lblInfoPelRutaImgTrailerImg;
        private Label lblInfoPelMsgImgTrailerImg;
        private Button btnInfoPelImgCargarTrailerImg;
        private Label lblInfoPelRutaImgSmallImg;
        private Label lblInfoPelMsgImgSmallImg;
        private Button btnInfoPelImgCargarSmallImg;
        private Label lblVersion;
        private Microsoft.Web.WebView2.WinForms.WebView2 wb2InfoPelTrailer;
        private Microsoft.Web.WebView2.WinForms.WebView2 wb2ResPelTrailer;
        private Microsoft.Web.WebView2.WinForms.WebView2 wb2ArchVidTrailer;
        private Panel panelArchVidWMPTrailer;
        private PictureBox pbArchVidLimitsTrailer;
        private Button btnArchVidTrailerLimpiar;
        private Button btnArchVidTrailerParar;
        private Button btnArchVidTrailerPausa;
        private Button btnArchVidTrailerReproducir;
        private Label lblArchVidRutaTrailer;
        private Button btnArchVidTrailerCargar;
        private AxWindowsMediaPlayer wmpArchVidTrailerPlayer;
        private WebBrowser wbArchVidTrailer;

        /// <summary>
        /// Helper objects owned by the form. Lang holds the texts loaded in frmContenidos_Load, and
        /// the form reads them back only through its getters.
        /// </summary>
        private Funciones Func = new Funciones();
        private gen_Funciones genFunc = new gen_Funciones();
        private lang Lang = new lang();
        private GLOBALS vars = new GLOBALS();
        private System.ComponentModel.IContainer components = null;

        //Funciones principales y variables

        public frmContenidos()
        {
            // Has to run before anything touches a control, because MsgContenidos writes to
            // txtPubMSG.
            this.InitializeComponent();
            

            // This message is set before the Load event runs, so it is never replaced by a
            // translated text.
            this.MsgContenidos("normal", "Movies creator");
        }

        //--------------------------------------------------------------------------------Accion al cargar el formulario

        private void frmContenidos_Load(object sender, EventArgs e)
        {
            // AppSettings returns null for a key that is not configured. Nothing here checks for
            // that, so a missing rutaFinal makes statusGeneral throw at the end of this method.
            this.appTitulo = ConfigurationManager.AppSettings["Titulo"];
            this.appNombre = ConfigurationManager.AppSettings["Nombre"];
            this.rutaPython = ConfigurationManager.AppSettings["rutaPython"];
            this.rutaOrigen = ConfigurationManager.AppSettings["rutaOrigen"];
            this.rutaDestino = ConfigurationManager.AppSettings["rutaDestino"];
            this.rutaStuff = ConfigurationManager.AppSettings["rutaStuff"];
            this.rutaKeys = ConfigurationManager.AppSettings["rutaKeys"];
            this.rutaBin = ConfigurationManager.AppSettings["rutaBin"];
            this.rutaUtils = ConfigurationManager.AppSettings["rutaUtils"];
            this.rutaSquashfs_tools = ConfigurationManager.AppSettings["rutaSquashfs_tools"];
            this.rutaFfmpeg = ConfigurationManager.AppSettings["rutaFfmpeg"];
            this.rutaFinal = ConfigurationManager.AppSettings["rutaFinal"];
            this.urlApi = ConfigurationManager.AppSettings["urlApi"];
            this.urlImg = ConfigurationManager.AppSettings["urlImg"];

            // The configured title is the window caption and lblTitulo; lan.txt does not change it.
            this.Text = this.appTitulo;
            this.lblTitulo.Text = this.appTitulo;


            //Lenguaje
            if (this.Lang.defLan())
            {
                // Runs only when defLan found lan.txt next to the executable and read its keys.
                this.Lang.defLanForm(this);
                // Each of the three defLanMenuItems calls passes one top-level menu, and every
                // call checks all eight item names against that menu's drop-down.
                this.Lang.defLanMenu(this.menuStripContenidos);
                this.Lang.defLanMenuItems(this.tsmiArchivo);
                this.Lang.defLanMenuItems(this.tsmiEdicion);
                this.Lang.defLanMenuItems(this.tsmiContenidos);
                // Tab captions first, then each page's contents. Every call touches a different
                // set of control names, so their order does not change the outcome.
                this.Lang.defLanTab(this.tabsPelicula);
                this.Lang.defLanTabPageBus(this.tabPeliculaBuscar);
                this.Lang.defLanTabPageBusDGVPelicula(dgvPeliculas);
                this.Lang.defLanTabPageInf(this.tabPeliculaInfo);
                // The panels are passed separately because the page walk sees only the direct
                // children of each page.
                this.Lang.defLanTabPageInfSubirImgs(this.panelInfoPelImgsUsr);
                this.Lang.defLanTabPageInfFormatoSalida(this.panelInfoPelFormato);
                this.Lang.defLanTabPageVid(this.tabPeliculaArchivos);
                this.Lang.defLanTabPageVidSelectTrailer(this.panelArchVidWMPTrailer);
                this.Lang.defLanTabPageSub(this.tabPeliculaSubTitulos);
                this.Lang.defLanTabPageSubDGVArchSubtOriginal(this.dgvArchSubtOriginal);
                this.Lang.defLanTabPageSubDGVArchSubtFinal(this.dgvArchSubtFinal);
                this.Lang.defLanTabPageRes(this.tabPeliculaResumen);

                // Each getter returns the text lan.txt gives for its key, or lang's Spanish
                // default when the file lacks that key.
                this.appMsgFaltaPelicula = this.Lang.get_appMsgFaltaPelicula();
                this.appMsgNoPelicula = this.Lang.get_appMsgNoPelicula();
                this.appMsgFaltaArchivosSubt = this.Lang.get_appMsgFaltaArchivosSubt();
                this.appMsgFaltaSelArchivosSubt = this.Lang.get_appMsgFaltaSelArchivosSubt();
                this.appMsgFaltaIdioma = this.Lang.get_appMsgFaltaIdioma();
                this.appMsgSubtYaExiste = this.Lang.get_appMsgSubtYaExiste();
                this.appMsgServicio = this.Lang.get_appMsgServicio();
                this.appMsgCompletarDatosSelPel = this.Lang.get_appMsgCompletarDatosSelPel();
                this.appMsgCompletarDatosSelSal = this.Lang.get_appMsgCompletarDatosSelSal();
                this.appMsgImgInvalido = this.Lang.get_appMsgImgInvalido();
                this.appMsgCompletarDatosSelDat = this.Lang.get_appMsgCompletarDatosSelDat();
                this.appMsgCompletarDatosAddPel = this.Lang.get_appMsgCompletarDatosAddPel();
                this.appMsgCompletarDatosSizePel = this.Lang.get_appMsgCompletarDatosSizePel();
                this.appMsgCompletarDatosSizeTra = this.Lang.get_appMsgCompletarDatosSizeTra();
                this.appMsgConfirmProcesar = this.Lang.get_appMsgConfirmProcesar();
                this.appMsgTerminar = this.Lang.get_appMsgTerminar();
                this.appMsgConfirmSalir = this.Lang.get_appMsgConfirmSalir();
                this.appMsgNoSalir = this.Lang.get_appMsgNoSalir();

                this.appMsgConDRM = this.Lang.get_appMsgConDRM();
                this.appMsgSinDRM = this.Lang.get_appMsgSinDRM();
                this.appMsgWeb = this.Lang.get_appMsgWeb();

                this.msg_seleccioneIdioma = this.Lang.get_msg_seleccioneIdioma();
                this.msg_buscandoUnMoment = this.Lang.get_msg_buscandoUnMoment();
                this.msg_buscar = this.Lang.get_msg_buscar();
                this.msg_listar = this.Lang.get_msg_listar();
                this.msg_coincid = this.Lang.get_msg_coincid();
                this.msg_yagenerada = this.Lang.get_msg_yagenerada();
                this.msg_eslapeli = this.Lang.get_msg_eslapeli();
                this.msg_nohaysnps = this.Lang.get_msg_nohaysnps();
                this.msg_generando = this.Lang.get_msg_generando();
                this.msg_prociniciando = this.Lang.get_msg_prociniciando();
                this.msg_procobtimgs = this.Lang.get_msg_procobtimgs();
                this.msg_procobtsubt = this.Lang.get_msg_procobtsubt();
                this.msg_procobttra = this.Lang.get_msg_procobttra();
                this.msg_procProc = this.Lang.get_msg_procProc();
                this.msg_proclimor = this.Lang.get_msg_proclimor();
                this.msg_proclimde = this.Lang.get_msg_proclimde();
                this.msg_proclimke = this.Lang.get_msg_proclimke();
                this.msg_procgener = this.Lang.get_msg_procgener();
                this.msg_procttot = this.Lang.get_msg_procttot();
            }

            //Colocar iconos a los TabPage
            ImageList imlIcons = new ImageList();
            // Every image is scaled to 30 by 16 pixels when added, whatever size its file has.
            imlIcons.ImageSize = new Size(30, 16);
            try
            {
                // Image.FromFile throws if a file is missing or is not an image. The catch keeps
                // the images added before it, so a missing icoTab13.png keeps icons 0 and 1 and
                // drops icons 2 to 4.
                imlIcons.Images.Add(Image.FromFile(Path.Combine(Application.StartupPath, "icoTab11.png")));
                imlIcons.Images.Add(Image.FromFile(Path.Combine(Application.StartupPath, "icoTab12.png")));
                imlIcons.Images.Add(Image.FromFile(Path.Combine(Application.StartupPath, "icoTab13.png")));
                imlIcons.Images.Add(Image.FromFile(Path.Combine(Application.StartupPath, "icoTab14.png")));
                imlIcons.Images.Add(Image.FromFile(Path.Combine(Application.StartupPath, "icoTab15.png")));
            }
            catch (Exception ex)
            {
                this.MsgContenidos("error", "An error occurred (Loading tab icons pelicula): " + ex);
                Debug.WriteLine(LOG_TAG + "An error occurred (Loading tab icons pelicula): '{0}'", ex);
            }
            // The list is attached even when loading failed, with whatever images it holds.
            this.tabsPelicula.ImageList = imlIcons;

            // Indices follow the order the files were added: icoTab11 for the search page through
            // icoTab15 for the summary page. A page whose index is beyond the loaded images shows
            // no icon.
            tabPeliculaBuscar.ImageIndex = 0;
            tabPeliculaInfo.ImageIndex = 1;
            tabPeliculaArchivos.ImageIndex = 2;
            tabPeliculaSubTitulos.ImageIndex = 3;
            tabPeliculaResumen.ImageIndex = 4;

            //Combos / listas
            selIdioma.DisplayMember = "Text";
            // The combo is bound to an array of anonymous objects: it shows Text and SelectedValue
            // gives Value, so choosing Italiano yields it-IT.
            selIdioma.ValueMember = "Value";
            var idiomas = new[] {
                new { Text = "Español", Value = "es-ES" },
                new { Text = "Portugues", Value = "pt-BR" },
                new { Text = "Italiano", Value = "it-IT" },
                new { Text = "Inglés", Value = "en-US" },
                new { Text = "Français", Value = "fr-FR" }
            };
            // DataSource is set after DisplayMember and ValueMember, so the items show their Text
            // from the start.
            selIdioma.DataSource = idiomas;

            this.selArchSubtIdioma.DisplayMember = "Text";
            this.selArchSubtIdioma.ValueMember = "Value";
            // Built after the language step, so the first entry shows the translated prompt; its
            // Value -2 equals IdiomaSubt's start value. The codes here include en-EN and pt-PT,
            // which differ from the en-US and pt-BR offered in selIdioma.
            var idiomasSubt = new[] {
                new { Text = msg_seleccioneIdioma, Value = "-2" },
                new { Text = "es-ES - Español", Value = "es-ES" },
                new { Text = "en-EN - English", Value = "en-EN" },
                new { Text = "fr-FR - Français", Value = "fr-FR" },
                new { Text = "it-IT - Italiano", Value = "it-IT" },
                new { Text = "pt-PT - Português", Value = "pt-PT" },
                new { Text = "de-DE - Deutsch", Value = "de-DE" },
                new { Text = "nl-NL - Nederlands", Value = "nl-NL" },
                new { Text = "sv-SE - Svenska", Value = "sv-SE" },
                new { Text = "da-DK - Dansk", Value = "da-DK" },
                new { Text = "ro-RO - Română", Value = "ro-RO" }
            };
            this.selArchSubtIdioma.DataSource = idiomasSubt;

            // Called at every start with the three working folders read above.
            Func.borrarOrigen(rutaOrigen);
            Func.borrarDestino(rutaDestino);
            Func.borrarKeys(rutaKeys);

            //Status de proceso
            this.lblProcessStatus.Text = "";
            // Fills the storage labels. It throws if rutaFinal is null or the folder does not
            // exist, and nothing in the load handler catches that.
            statusGeneral();

            Debug.WriteLine(LOG_TAG + "Iniciando SUPER aplicacion generadora en: " + Application.StartupPath);
        }

        //Estado del almacenamiento: peliculas generadas en rutaFinal y espacio de su unidad
        private void statusGeneral()
        {
            // DirectoryInfo accepts a path that does not exist, but GetFiles then throws
            // DirectoryNotFoundException.
            DirectoryInfo dirFinal = new DirectoryInfo(rutaFinal);
            // Only files directly in rutaFinal whose names end in .movie are counted; subfolders
            // are not searched.
            FileInfo[] peliculas = dirFinal.GetFiles("*.movie");
            long total = 0;
            foreach (FileInfo pelicula in peliculas)
            {
                // Sizes are summed in a long, so totals above 2 GB do not overflow. Example: files
                // of 1,500,000 and 500,000 bytes give a total of 2,000,000, which is shown through
                // Func.FormatBytes.
                total += pelicula.Length;
            }
            // The drive comes from the root of the full path, for example C:\ for an output folder
            // on drive C.
            DriveInfo unidad = new DriveInfo(Path.GetPathRoot(dirFinal.FullName));

            this.lblPubTotalFiles.Text = peliculas.Length.ToString();
            this.lblPubTotalSize.Text = Func.FormatBytes(total);
            // TotalSize is the drive's capacity, while AvailableFreeSpace is the free space open
            // to the current user, which can be less than the drive's total free space when quotas
            // apply.
            this.lblTotalCapacidadUnidad.Text = Func.FormatBytes(unidad.TotalSize);
            this.lblTotalSizeUnidad.Text = Func.FormatBytes(unidad.AvailableFreeSpace);
            this.lblPubFinal.Text = rutaFinal;
        }

        //Funcion para general mensaje
        private void MsgContenidos(string tipo, string msg)
        {
            // Kinds are matched exactly. An unknown kind, or one with different case such as
            // Error, changes neither the text nor the colour, so the previous message stays.
            switch (tipo)
            {
                case "normal":
                    this.txtPubMSG.ForeColor = Color.White;
                    this.txtPubMSG.Text = msg;
                    break;
                case "contrast":
                    this.txtPubMSG.ForeColor = Color.Black;
                    this.txtPubMSG.Text = msg;
                    break;
                case "alert":
                    this.txtPubMSG.ForeColor = Color.Yellow;
                    this.txtPubMSG.Text = msg;
                    break;
                case "error":
                    this.txtPubMSG.ForeColor = Color.Red;
                    this.txtPubMSG.Text = msg;
                    break;
            }
        }

        //Funcion para obtener trailers de YT
        private async void PostYouTubeTrailer(int? movieid)
        {
            // A null movieid adds nothing to the concatenation, which gives a request path of
            // movie//videos.
            string req = urlApi + "movie/" + movieid + "/videos?api_key=YOUR_TMDB_API_KEY";
            // Runs synchronously on the UI thread before the first await, so the window freezes
            // until the download returns. A failed download gives no results.
            videos result = Func._download_serialized_json_data<videos>(req); //Esta operación es bloqueante.
            // An empty list leads to the placeholder page. Otherwise only the first result's key
            // is used.
            if (result.results.Count == 0)
            {
                //No hay trailers
                String html = "<!doctype html><html><head><meta charset='utf-8' /><title> Fullscreen Div </title><style>body{margin:0;}</style></head><body><img src='bgT.png' width='332' height='185' alt='' border='0' /></body></html>";

                // Set before the awaits, so the flag already reads no while the views load.
                this.tieneTrailerYtb = "no";

                this.panelArchVidWMPTrailer.Visible = true;
                this.panelArchVidWBTrailer.Visible = false;
                this.panelResPelWMPTrailer.Visible = true;
                this.panelResPelWBTrailer.Visible = false;

                // NavigateToString needs the CoreWebView2 created by EnsureCoreWebView2Async, so
                // each view is awaited before its page is set. In this branch the video files
                // tab's WebView2 gets no page.
                await this.wb2InfoPelTrailer.EnsureCoreWebView2Async(null);
                this.wb2InfoPelTrailer.NavigateToString(html);

                await this.wb2ResPelTrailer.EnsureCoreWebView2Async(null);
                this.wb2ResPelTrailer.NavigateToString(html);

                // Runs after the awaits, back on the UI thread, because in WinForms an await
                // resumes on the form's synchronization context.
                this.chkArchVidTrailerTipo.Checked = true;
            }
            else
            {
                //Con trailer de YT
                this.tieneTrailerYtb = "si";

                this.panelArchVidWMPTrailer.Visible = false;
                this.panelArchVidWBTrailer.Visible = true;
                this.panelResPelWMPTrailer.Visible = false;
                this.panelResPelWBTrailer.Visible = true;

                WebviewDesktop.LocalServer serverWb2InfoPelTrailer = new WebviewDesktop.LocalServer();
                int port1 = serverWb2InfoPelTrailer.GetFreePort();
                serverWb2InfoPelTrailer.Start(result.results[0].key, port1);
                await this.wb2InfoPelTrailer.EnsureCoreWebView2Async(null);
                this.wb2InfoPelTrailer.Source = new Uri("http://localhost:" + port1 + "/");

                WebviewDesktop.LocalServer serverWb2ArchVidTrailer = new WebviewDesktop.LocalServer();
                int port2 = serverWb2ArchVidTrailer.GetFreePort();
                serverWb2ArchVidTrailer.Start(result.results[0].key, port2);
                await this.wb2ArchVidTrailer.EnsureCoreWebView2Async(null);
                this.wb2ArchVidTrailer.Source = new Uri("http://localhost:" + port2 + "/");

                WebviewDesktop.LocalServer serverWb2ResPelTrailer = new WebviewDesktop.LocalServer();
                int port3 = serverWb2ResPelTrailer.GetFreePort();
                serverWb2ResPelTrailer.Start(result.results[0].key, port3);
                await this.wb2ResPelTrailer.EnsureCoreWebView2Async(null);
                this.wb2ResPelTrailer.Source = new Uri("http://localhost:" + port3 + "/");

                this.chkArchVidTrailerTipo.Checked = false;
            }
            // Logged after all the awaits, so it appears only once every view has finished
            // initializing.
            Debug.WriteLine(LOG_TAG + "tieneTrailerYtb: " + tieneTrailerYtb);
        }


    }
}
