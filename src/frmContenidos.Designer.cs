using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxWMPLib;
using Microsoft.Web.WebView2.WinForms;

namespace GeneradorDeContenidosVIdeo
{
    public partial class frmContenidos : Form
    {
        /// <summary>
        /// Designer layout: Suspend/BeginInit before settings, Resume/EndInit after, so controls
        /// apply state once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContenidos));
            this.menuStripContenidos = new System.Windows.Forms.MenuStrip();
            this.tsmiArchivo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbrir = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdicion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBuscar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReemplazar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCategorias = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiContenidos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAyuda = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAcercaDe = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.tabsPelicula = new System.Windows.Forms.TabControl();
            this.tabPeliculaBuscar = new System.Windows.Forms.TabPage();
            this.lblPeliculaPortada = new System.Windows.Forms.Label();
            this.pbSearch = new System.Windows.Forms.ProgressBar();
            this.lblEsSuPelicula = new System.Windows.Forms.Label();
            this.pbPeliculaPortada = new System.Windows.Forms.PictureBox();
            this.dgvPeliculas = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pelicula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Anio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poster = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPeliculaResultados = new System.Windows.Forms.Label();
            this.btnPeliculaBuscar = new System.Windows.Forms.Button();
            this.selIdioma = new System.Windows.Forms.ComboBox();
            this.lblInformacion = new System.Windows.Forms.Label();
            this.txtPeliculaBuscar = new System.Windows.Forms.TextBox();
            this.lblPeliculaBuscar = new System.Windows.Forms.Label();
            this.tabPeliculaInfo = new System.Windows.Forms.TabPage();
            this.wb2InfoPelTrailer = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.panelInfoPelImgsUsr = new System.Windows.Forms.Panel();
            this.lblInfoPelRutaImgTrailerImg = new System.Windows.Forms.Label();
            this.lblInfoPelMsgImgTrailerImg = new System.Windows.Forms.Label();
            this.btnInfoPelImgCargarTrailerImg = new System.Windows.Forms.Button();
            this.lblInfoPelRutaImgSmallImg = new System.Windows.Forms.Label();
            this.lblInfoPelMsgImgSmallImg = new System.Windows.Forms.Label();
            this.btnInfoPelImgCargarSmallImg = new System.Windows.Forms.Button();
            this.lblInfoPelRutaImgPortada = new System.Windows.Forms.Label();
            this.lblInfoPelMsgImgPortada = new System.Windows.Forms.Label();
            this.btnInfoPelImgCargarPortada = new System.Windows.Forms.Button();
            this.panelInfoPelImgsPel = new System.Windows.Forms.Panel();
            this.pbInfoPelPortada = new System.Windows.Forms.PictureBox();
            this.lblInfoPelSubirImg = new System.Windows.Forms.Label();
            this.chkInfoPelSubirImg = new System.Windows.Forms.CheckBox();
            this.txtInfoPelNombre = new System.Windows.Forms.TextBox();
            this.lblInfoPelSinopsisMsg = new System.Windows.Forms.Label();
            this.lblInfoPelYaExiste = new System.Windows.Forms.Label();
            this.lblInfoPelTrailer = new System.Windows.Forms.Label();
            this.txtInfoPelSinopsis = new System.Windows.Forms.TextBox();
            this.lblInfoPelSinopsis = new System.Windows.Forms.Label();
            this.wbInfoPelTrailer = new System.Windows.Forms.WebBrowser();
            this.panelInfoPelFormato = new System.Windows.Forms.Panel();
            this.rbInfoPelConDRM = new System.Windows.Forms.RadioButton();
            this.rbInfoPelSinDRM = new System.Windows.Forms.RadioButton();
            this.rbInfoPelStreaming = new System.Windows.Forms.RadioButton();
            this.lblInfoPelFormato = new System.Windows.Forms.Label();
            this.txtInfoPelGenero = new System.Windows.Forms.TextBox();
            this.lblInfoPelGenero = new System.Windows.Forms.Label();
            this.txtInfoPelActores = new System.Windows.Forms.TextBox();
            this.lblInfoPelActores = new System.Windows.Forms.Label();
            this.txtInfoPelDireccion = new System.Windows.Forms.TextBox();
            this.lblInfoPelDireccion = new System.Windows.Forms.Label();
            this.txtInfoPelMusica = new System.Windows.Forms.TextBox();
            this.lblInfoPelMusica = new System.Windows.Forms.Label();
            this.txtInfoPelScript = new System.Windows.Forms.TextBox();
            this.lblInfoPelScript = new System.Windows.Forms.Label();
            this.txtInfoPelDuracion = new System.Windows.Forms.TextBox();
            this.lblInfoPelDuracion = new System.Windows.Forms.Label();
            this.txtInfoPelScore = new System.Windows.Forms.TextBox();
            this.lblInfoPelScore = new System.Windows.Forms.Label();
            this.txtInfoPelPuntuacion = new System.Windows.Forms.TextBox();
            this.lblInfoPelPuntuacion = new System.Windows.Forms.Label();
            this.txtInfoPelAnio = new System.Windows.Forms.TextBox();
            this.lblInfoPelAnio = new System.Windows.Forms.Label();
            this.lblInfoPelID = new System.Windows.Forms.Label();
            this.txtInfoPelPais = new System.Windows.Forms.TextBox();
            this.lblInfoPelPais = new System.Windows.Forms.Label();
            this.pbInfoPelContTrailer = new System.Windows.Forms.PictureBox();
            this.tabPeliculaArchivos = new System.Windows.Forms.TabPage();
            this.lblArchVidTrailerTipoSel = new System.Windows.Forms.Label();
            this.chkArchVidTrailerTipo = new System.Windows.Forms.CheckBox();
            this.lblArchVidMsgAqui = new System.Windows.Forms.Label();
            this.lblArchVidMsgBotonCargarTrail = new System.Windows.Forms.Label();
            this.lblArchVidMsgBotonCargarPel = new System.Windows.Forms.Label();
            this.lblArchVidMsgNoTrailer = new System.Windows.Forms.Label();
            this.panelArchVidWBTrailer = new System.Windows.Forms.Panel();
            this.btnArchVidPeliculaLimpiar = new System.Windows.Forms.Button();
            this.btnArchVidPeliculaParar = new System.Windows.Forms.Button();
            this.btnArchVidPeliculaPausa = new System.Windows.Forms.Button();
            this.btnArchVidPeliculaReproducir = new System.Windows.Forms.Button();
            this.lblArchVidRutaPelicula = new System.Windows.Forms.Label();
            this.btnArchVidPeliculaCargar = new System.Windows.Forms.Button();
            this.lblArchVidPelicula = new System.Windows.Forms.Label();
            this.lblArchVidTrailerTipo = new System.Windows.Forms.Label();
            this.pbArchVidLimitsPelicula = new System.Windows.Forms.PictureBox();
            this.wmpArchVidPeliculaPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.tabPeliculaSubTitulos = new System.Windows.Forms.TabPage();
            this.btnArchSubtQuitar = new System.Windows.Forms.Button();
            this.btnArchSubtAgregar = new System.Windows.Forms.Button();
            this.dgvArchSubtFinal = new System.Windows.Forms.DataGridView();
            this.archSubtFinalRuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.archSubtFinalIdioma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.archSubtConversionArch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.archSubtFinalArch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblArchSubtFinal = new System.Windows.Forms.Label();
            this.lblArchSubtIdioma = new System.Windows.Forms.Label();
            this.selArchSubtIdioma = new System.Windows.Forms.ComboBox();
            this.btnArchSubtCargar = new System.Windows.Forms.Button();
            this.dgvArchSubtOriginal = new System.Windows.Forms.DataGridView();
            this.archSubtOrigArch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.archSubtOrigRuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblArchSubtOriginal = new System.Windows.Forms.Label();
            this.tabPeliculaResumen = new System.Windows.Forms.TabPage();
            this.lblResPelPortada = new System.Windows.Forms.Label();
            this.panelResPelWBTrailer = new System.Windows.Forms.Panel();
            this.wbResPelTrailer = new System.Windows.Forms.WebBrowser();
            this.panelResPelWMPTrailer = new System.Windows.Forms.Panel();
            this.lblResPelRutaTrailer = new System.Windows.Forms.Label();
            this.wmpResPelTrailerPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.lblResPelValSinopsis = new System.Windows.Forms.Label();
            this.lblResPelValActores = new System.Windows.Forms.Label();
            this.lblResPelValDireccion = new System.Windows.Forms.Label();
            this.lblResPelValMusica = new System.Windows.Forms.Label();
            this.lblResPelValScript = new System.Windows.Forms.Label();
            this.lblResPelValPais = new System.Windows.Forms.Label();
            this.lblResPelValGenero = new System.Windows.Forms.Label();
            this.lblResPelValDuracion = new System.Windows.Forms.Label();
            this.lblResPelValScore = new System.Windows.Forms.Label();
            this.lblResPelValPuntuacion = new System.Windows.Forms.Label();
            this.lblResPelValAnio = new System.Windows.Forms.Label();
            this.lblResPelSinopsisMsg = new System.Windows.Forms.Label();
            this.lblResPelYaExiste = new System.Windows.Forms.Label();
            this.lblResPelTrailer = new System.Windows.Forms.Label();
            this.lblResPelSinopsis = new System.Windows.Forms.Label();
            this.panelResPelFormato = new System.Windows.Forms.Panel();
            this.lblResPelFormatoSalida = new System.Windows.Forms.Label();
            this.lblResPelFormato = new System.Windows.Forms.Label();
            this.lblResPelGenero = new System.Windows.Forms.Label();
            this.lblResPelActores = new System.Windows.Forms.Label();
            this.lblResPelDireccion = new System.Windows.Forms.Label();
            this.lblResPelMusica = new System.Windows.Forms.Label();
            this.lblResPelScript = new System.Windows.Forms.Label();
            this.lblResPelDuracion = new System.Windows.Forms.Label();
            this.lblResPelScore = new System.Windows.Forms.Label();
            this.lblResPelPuntuacion = new System.Windows.Forms.Label();
            this.lblResPelAnio = new System.Windows.Forms.Label();
            this.lblResPelValID = new System.Windows.Forms.Label();
            this.lblResPelValNombre = new System.Windows.Forms.Label();
            this.lblResPelPais = new System.Windows.Forms.Label();
            this.pbResPelValPortada = new System.Windows.Forms.PictureBox();
            this.lblProcessStatus = new System.Windows.Forms.Label();
            this.progressBarProcess = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.timerGenerando = new System.Windows.Forms.Timer(this.components);
            this.lblMainTotalPeliculas = new System.Windows.Forms.Label();
            this.lblPubTotalFiles = new System.Windows.Forms.Label();
            this.lblPubTotalSize = new System.Windows.Forms.Label();
            this.lblMainTotalTamanio = new System.Windows.Forms.Label();
            this.lblTotalSizeUnidad = new System.Windows.Forms.Label();
            this.lblMainTotalLibre = new System.Windows.Forms.Label();
            this.lblTotalCapacidadUnidad = new System.Windows.Forms.Label();
            this.lblMainTotalUnidad = new System.Windows.Forms.Label();
            this.lblPubFinal = new System.Windows.Forms.Label();
            this.txtPubMSG = new System.Windows.Forms.TextBox();
            this.lblTGT = new System.Windows.Forms.Label();
            this.lblTGL = new System.Windows.Forms.Label();
            this.btnGenerar = new System.Windows.Forms.Button();
            this.lblGenerando = new System.Windows.Forms.Label();
            this.ofdArchVidBuscarPelicula = new System.Windows.Forms.OpenFileDialog();
            this.ofdArchVidBuscarTrailer = new System.Windows.Forms.OpenFileDialog();
            this.ofdArchSubtBuscarIdioma = new System.Windows.Forms.OpenFileDialog();
            this.timerTranscurrido = new System.Windows.Forms.Timer(this.components);
            this.timerBuscando = new System.Windows.Forms.Timer(this.components);
            this.lblStarDer = new System.Windows.Forms.Label();
            this.lblStarIzq = new System.Windows.Forms.Label();
            this.ofdInfoPelBuscarImgPortada = new System.Windows.Forms.OpenFileDialog();
            this.ofdInfoPelBuscarImgSmallImg = new System.Windows.Forms.OpenFileDialog();
            this.ofdInfoPelBuscarImgTrailerImg = new System.Windows.Forms.OpenFileDialog();
            this.pbOpenExplorer = new System.Windows.Forms.PictureBox();
            this.pbTiempoGenerar = new System.Windows.Forms.PictureBox();
            this.pbMsg = new System.Windows.Forms.PictureBox();
            this.pbLogoMain = new System.Windows.Forms.PictureBox();
            this.pbInfostorage = new System.Windows.Forms.PictureBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.wb2ResPelTrailer = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.wb2ArchVidTrailer = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.panelArchVidWMPTrailer = new System.Windows.Forms.Panel();
            this.pbArchVidLimitsTrailer = new System.Windows.Forms.PictureBox();
            this.btnArchVidTrailerLimpiar = new System.Windows.Forms.Button();
            this.btnArchVidTrailerParar = new System.Windows.Forms.Button();
            this.btnArchVidTrailerPausa = new System.Windows.Forms.Button();
            this.btnArchVidTrailerReproducir = new System.Windows.Forms.Button();
            this.lblArchVidRutaTrailer = new System.Windows.Forms.Label();
            this.btnArchVidTrailerCargar = new System.Windows.Forms.Button();
            this.wmpArchVidTrailerPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.wbArchVidTrailer = new System.Windows.Forms.WebBrowser();
            this.menuStripContenidos.SuspendLayout();
            this.tabsPelicula.SuspendLayout();
            this.tabPeliculaBuscar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPeliculaPortada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeliculas)).BeginInit();
            this.tabPeliculaInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wb2InfoPelTrailer)).BeginInit();
            this.panelInfoPelImgsUsr.SuspendLayout();
            this.panelInfoPelImgsPel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoPelPortada)).BeginInit();
            this.panelInfoPelFormato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoPelContTrailer)).BeginInit();
            this.tabPeliculaArchivos.SuspendLayout();
            this.panelArchVidWBTrailer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArchVidLimitsPelicula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmpArchVidPeliculaPlayer)).BeginInit();
            this.tabPeliculaSubTitulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArchSubtFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArchSubtOriginal)).BeginInit();
            this.tabPeliculaResumen.SuspendLayout();
            this.panelResPelWBTrailer.SuspendLayout();
            this.panelResPelWMPTrailer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wmpResPelTrailerPlayer)).BeginInit();
            this.panelResPelFormato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbResPelValPortada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpenExplorer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTiempoGenerar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfostorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wb2ResPelTrailer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wb2ArchVidTrailer)).BeginInit();
            this.panelArchVidWMPTrailer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArchVidLimitsTrailer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmpArchVidTrailerPlayer)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripContenidos
            // 
            this.menuStripContenidos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiArchivo,
            this.tsmiEdicion,
            this.tsmiContenidos});
            this.menuStripContenidos.Location = new System.Drawing.Point(0, 0);
            this.menuStripContenidos.Name = "menuStripContenidos";
            this.menuStripContenidos.Size = new System.Drawing.Size(1114, 24);
            this.menuStripContenidos.TabIndex = 0;
            this.menuStripContenidos.Text = "menuStrip1";
            // 
            // tsmiArchivo
            // 
            this.tsmiArchivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNuevo,
            this.tsmiAbrir,
            this.tsmiSalir});
            this.tsmiArchivo.Name = "tsmiArchivo";
            this.tsmiArchivo.Size = new System.Drawing.Size(60, 20);
            this.tsmiArchivo.Text = "&Archivo";
            // 
            // tsmiNuevo
            // 
            this.tsmiNuevo.Name = "tsmiNuevo";
            this.tsmiNuevo.Size = new System.Drawing.Size(109, 22);
            this.tsmiNuevo.Text = "&Nuevo";
            this.tsmiNuevo.Click += new System.EventHandler(this.tsmiNuevo_Click);
            // 
            // tsmiAbrir
            // 
            this.tsmiAbrir.Name = "tsmiAbrir";
            this.tsmiAbrir.Size = new System.Drawing.Size(109, 22);
            this.tsmiAbrir.Text = "&Abrir";
            this.tsmiAbrir.Click += new System.EventHandler(this.tsmiAbrir_Click);
            // 
            // tsmiSalir
            // 
            this.tsmiSalir.Name = "tsmiSalir";
            this.tsmiSalir.Size = new System.Drawing.Size(109, 22);
            this.tsmiSalir.Text = "&Salir";
            this.tsmiSalir.Click += new System.EventHandler(this.tsmiSalir_Click);
            // 
            // tsmiEdicion
            // 
            this.tsmiEdicion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBuscar,
            this.tsmiReemplazar,
            this.tsmiCategorias});
            this.tsmiEdicion.Name = "tsmiEdicion";
            this.tsmiEdicion.Size = new System.Drawing.Size(58, 20);
            this.tsmiEdicion.Text = "&Edición";
            // 
            // tsmiBuscar
            // 
            this.tsmiBuscar.Name = "tsmiBuscar";
            this.tsmiBuscar.Size = new System.Drawing.Size(135, 22);
            this.tsmiBuscar.Text = "&Buscar";
            this.tsmiBuscar.Click += new System.EventHandler(this.tsmiBuscar_Click);
            // 
            // tsmiReemplazar
            // 
            this.tsmiReemplazar.Name = "tsmiReemplazar";
            this.tsmiReemplazar.Size = new System.Drawing.Size(135, 22);
            this.tsmiReemplazar.Text = "&Reemplazar";
            this.tsmiReemplazar.Click += new System.EventHandler(this.tsmiReemplazar_Click);
            // 
            // tsmiCategorias
            // 
            this.tsmiCategorias.Name = "tsmiCategorias";
            this.tsmiCategorias.Size = new System.Drawing.Size(135, 22);
            this.tsmiCategorias.Text = "&Categorias";
            this.tsmiCategorias.Click += new System.EventHandler(this.tsmiCategorias_Click);
            // 
            // tsmiContenidos
            // 
            this.tsmiContenidos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAyuda,
            this.tsmiAcercaDe});
            this.tsmiContenidos.Name = "tsmiContenidos";
            this.tsmiContenidos.Size = new System.Drawing.Size(80, 20);
            this.tsmiContenidos.Text = "&Contenidos";
            // 
            // tsmiAyuda
            // 
            this.tsmiAyuda.Name = "tsmiAyuda";
            this.tsmiAyuda.Size = new System.Drawing.Size(135, 22);
            this.tsmiAyuda.Text = "&Ayuda...";
            this.tsmiAyuda.Click += new System.EventHandler(this.tsmiAyuda_Click);
            // 
            // tsmiAcercaDe
            // 
            this.tsmiAcercaDe.Name = "tsmiAcercaDe";
            this.tsmiAcercaDe.Size = new System.Drawing.Size(135, 22);
            this.tsmiAcercaDe.Text = "A&cerca de...";
            this.tsmiAcercaDe.Click += new System.EventHandler(this.tsmiAcercaDe_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(74)))), ((int)(((byte)(178)))));
            this.lblTitulo.Location = new System.Drawing.Point(4, 37);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(126, 24);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Contenidos";
            // 
            // tabsPelicula
            // 
            this.tabsPelicula.Controls.Add(this.tabPeliculaBuscar);
            this.tabsPelicula.Controls.Add(this.tabPeliculaInfo);
            this.tabsPelicula.Controls.Add(this.tabPeliculaArchivos);
            this.tabsPelicula.Controls.Add(this.tabPeliculaSubTitulos);
            this.tabsPelicula.Controls.Add(this.tabPeliculaResumen);
            this.tabsPelicula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabsPelicula.Location = new System.Drawing.Point(7, 77);
            this.tabsPelicula.Name = "tabsPelicula";
            this.tabsPelicula.SelectedIndex = 0;
            this.tabsPelicula.Size = new System.Drawing.Size(1099, 376);
            this.tabsPelicula.TabIndex = 2;
            // 
            // tabPeliculaBuscar
            // 
            this.tabPeliculaBuscar.BackColor = System.Drawing.Color.Transparent;
            this.tabPeliculaBuscar.Controls.Add(this.lblPeliculaPortada);
            this.tabPeliculaBuscar.Controls.Add(this.pbSearch);
            this.tabPeliculaBuscar.Controls.Add(this.lblEsSuPelicula);
            this.tabPeliculaBuscar.Controls.Add(this.pbPeliculaPortada);
            this.tabPeliculaBuscar.Controls.Add(this.dgvPeliculas);
            this.tabPeliculaBuscar.Controls.Add(this.lblPeliculaResultados);
            this.tabPeliculaBuscar.Controls.Add(this.btnPeliculaBuscar);
            this.tabPeliculaBuscar.Controls.Add(this.selIdioma);
            this.tabPeliculaBuscar.Controls.Add(this.lblInformacion);
            this.tabPeliculaBuscar.Controls.Add(this.txtPeliculaBuscar);
            this.tabPeliculaBuscar.Controls.Add(this.lblPeliculaBuscar);
            this.tabPeliculaBuscar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPeliculaBuscar.Location = new System.Drawing.Point(4, 22);
            this.tabPeliculaBuscar.Name = "tabPeliculaBuscar";
            this.tabPeliculaBuscar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPeliculaBuscar.Size = new System.Drawing.Size(1091, 350);
            this.tabPeliculaBuscar.TabIndex = 0;
            this.tabPeliculaBuscar.Text = "Buscar película";
            // 
            // lblPeliculaPortada
            // 
            this.lblPeliculaPortada.AutoSize = true;
            this.lblPeliculaPortada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPeliculaPortada.Location = new System.Drawing.Point(809, 14);
            this.lblPeliculaPortada.Name = "lblPeliculaPortada";
            this.lblPeliculaPortada.Size = new System.Drawing.Size(47, 13);
            this.lblPeliculaPortada.TabIndex = 17;
            this.lblPeliculaPortada.Text = "Portada:";
            // 
            // pbSearch
            // 
            this.pbSearch.BackColor = System.Drawing.SystemColors.Control;
            this.pbSearch.ForeColor = System.Drawing.Color.Magenta;
            this.pbSearch.Location = new System.Drawing.Point(14, 155);
            this.pbSearch.MarqueeAnimationSpeed = 50;
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(263, 11);
            this.pbSearch.Step = 1;
            this.pbSearch.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbSearch.TabIndex = 16;
            this.pbSearch.Visible = false;
            // 
            // lblEsSuPelicula
            // 
            this.lblEsSuPelicula.AutoSize = true;
            this.lblEsSuPelicula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEsSuPelicula.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblEsSuPelicula.Location = new System.Drawing.Point(877, 14);
            this.lblEsSuPelicula.Name = "lblEsSuPelicula";
            this.lblEsSuPelicula.Size = new System.Drawing.Size(165, 13);
            this.lblEsSuPelicula.TabIndex = 14;
            this.lblEsSuPelicula.Text = "Es la que esta buscando ??";
            this.lblEsSuPelicula.Visible = false;
            // 
            // pbPeliculaPortada
            // 
            this.pbPeliculaPortada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPeliculaPortada.Image = global::GeneradorDeContenidosVIdeo.Properties.Resources.bgP;
            this.pbPeliculaPortada.Location = new System.Drawing.Point(812, 31);
            this.pbPeliculaPortada.Name = "pbPeliculaPortada";
            this.pbPeliculaPortada.Size = new System.Drawing.Size(254, 312);
            this.pbPeliculaPortada.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPeliculaPortada.TabIndex = 13;
            this.pbPeliculaPortada.TabStop = false;
            // 
            // dgvPeliculas
            // 
            this.dgvPeliculas.AllowUserToAddRows = false;
            this.dgvPeliculas.AllowUserToDeleteRows = false;
            this.dgvPeliculas.AllowUserToResizeColumns = false;
            this.dgvPeliculas.AllowUserToResizeRows = false;
            this.dgvPeliculas.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dgvPeliculas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPeliculas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPeliculas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPeliculas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Pelicula,
            this.Anio,
            this.poster,
            this.idL});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPeliculas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPeliculas.Location = new System.Drawing.Point(301, 31);
            this.dgvPeliculas.MultiSelect = false;
            this.dgvPeliculas.Name = "dgvPeliculas";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(235)))), ((int)(((byte)(182)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPeliculas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPeliculas.RowHeadersVisible = false;
            this.dgvPeliculas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvPeliculas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPeliculas.Size = new System.Drawing.Size(483, 312);
            this.dgvPeliculas.TabIndex = 11;
            this.dgvPeliculas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPeliculas_CellClick);
            // 
            // Id
            // 
            this.Id.HeaderText = "ID";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Width = 70;
            // 
            // Pelicula
            // 
            this.Pelicula.HeaderText = "Película";
            this.Pelicula.Name = "Pelicula";
            this.Pelicula.ReadOnly = true;
            this.Pelicula.Width = 330;
            // 
            // Anio
            // 
            this.Anio.HeaderText = "Año";
            this.Anio.Name = "Anio";
            this.Anio.Width = 80;
            // 
            // poster
            // 
            this.poster.HeaderText = "poster";
            this.poster.Name = "poster";
            this.poster.Visible = false;
            this.poster.Width = 10;
            // 
            // idL
            // 
            this.idL.HeaderText = "idL";
            this.idL.Name = "idL";
            this.idL.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.idL.Visible = false;
            // 
            // lblPeliculaResultados
            // 
            this.lblPeliculaResultados.AutoSize = true;
            this.lblPeliculaResultados.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPeliculaResultados.Location = new System.Drawing.Point(298, 14);
            this.lblPeliculaResultados.Name = "lblPeliculaResultados";
            this.lblPeliculaResultados.Size = new System.Drawing.Size(103, 13);
            this.lblPeliculaResultados.TabIndex = 10;
            this.lblPeliculaResultados.Text = "Titulos encontrados:";
            // 
            // btnPeliculaBuscar
            // 
            this.btnPeliculaBuscar.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnPeliculaBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPeliculaBuscar.ForeColor = System.Drawing.Color.White;
            this.btnPeliculaBuscar.Location = new System.Drawing.Point(12, 122);
            this.btnPeliculaBuscar.Name = "btnPeliculaBuscar";
            this.btnPeliculaBuscar.Size = new System.Drawing.Size(266, 29);
            this.btnPeliculaBuscar.TabIndex = 9;
            this.btnPeliculaBuscar.Text = "Buscar";
            this.btnPeliculaBuscar.UseVisualStyleBackColor = false;
            this.btnPeliculaBuscar.Click += new System.EventHandler(this.btnPeliculaBuscar_Click);
            // 
            // selIdioma
            // 
            this.selIdioma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.selIdioma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selIdioma.FormattingEnabled = true;
            this.selIdioma.Location = new System.Drawing.Point(13, 78);
            this.selIdioma.Name = "selIdioma";
            this.selIdioma.Size = new System.Drawing.Size(264, 21);
            this.selIdioma.TabIndex = 8;
            this.selIdioma.SelectedIndexChanged += new System.EventHandler(this.selIdioma_SelectedIndexChanged);
            // 
            // lblInformacion
            // 
            this.lblInformacion.AutoSize = true;
            this.lblInformacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInformacion.Location = new System.Drawing.Point(11, 61);
            this.lblInformacion.Name = "lblInformacion";
            this.lblInformacion.Size = new System.Drawing.Size(124, 13);
            this.lblInformacion.TabIndex = 7;
            this.lblInformacion.Text = "Idioma de la información:";
            // 
            // txtPeliculaBuscar
            // 
            this.txtPeliculaBuscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtPeliculaBuscar.Location = new System.Drawing.Point(13, 31);
            this.txtPeliculaBuscar.Name = "txtPeliculaBuscar";
            this.txtPeliculaBuscar.Size = new System.Drawing.Size(264, 20);
            this.txtPeliculaBuscar.TabIndex = 6;
            this.txtPeliculaBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPeliculaBuscar_KeyDown);
            // 
            // lblPeliculaBuscar
            // 
            this.lblPeliculaBuscar.AutoSize = true;
            this.lblPeliculaBuscar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPeliculaBuscar.Location = new System.Drawing.Point(10, 14);
            this.lblPeliculaBuscar.Name = "lblPeliculaBuscar";
            this.lblPeliculaBuscar.Size = new System.Drawing.Size(182, 13);
            this.lblPeliculaBuscar.TabIndex = 5;
            this.lblPeliculaBuscar.Text = "Escriba aqui el nombre de la pelicula:";
            // 
            // tabPeliculaInfo
            // 
            this.tabPeliculaInfo.Controls.Add(this.wb2InfoPelTrailer);
            this.tabPeliculaInfo.Controls.Add(this.panelInfoPelImgsUsr);
            this.tabPeliculaInfo.Controls.Add(this.panelInfoPelImgsPel);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelSubirImg);
            this.tabPeliculaInfo.Controls.Add(this.chkInfoPelSubirImg);
            this.tabPeliculaInfo.Controls.Add(this.txtInfoPelNombre);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelSinopsisMsg);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelYaExiste);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelTrailer);
            this.tabPeliculaInfo.Controls.Add(this.txtInfoPelSinopsis);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelSinopsis);
            this.tabPeliculaInfo.Controls.Add(this.panelInfoPelFormato);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelFormato);
            this.tabPeliculaInfo.Controls.Add(this.txtInfoPelGenero);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelGenero);
            this.tabPeliculaInfo.Controls.Add(this.txtInfoPelActores);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelActores);
            this.tabPeliculaInfo.Controls.Add(this.txtInfoPelDireccion);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelDireccion);
            this.tabPeliculaInfo.Controls.Add(this.txtInfoPelMusica);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelMusica);
            this.tabPeliculaInfo.Controls.Add(this.txtInfoPelScript);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelScript);
            this.tabPeliculaInfo.Controls.Add(this.txtInfoPelDuracion);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelDuracion);
            this.tabPeliculaInfo.Controls.Add(this.txtInfoPelScore);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelScore);
            this.tabPeliculaInfo.Controls.Add(this.txtInfoPelPuntuacion);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelPuntuacion);
            this.tabPeliculaInfo.Controls.Add(this.txtInfoPelAnio);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelAnio);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelID);
            this.tabPeliculaInfo.Controls.Add(this.txtInfoPelPais);
            this.tabPeliculaInfo.Controls.Add(this.lblInfoPelPais);
            this.tabPeliculaInfo.Controls.Add(this.pbInfoPelContTrailer);
            this.tabPeliculaInfo.Controls.Add(this.wbInfoPelTrailer);
            this.tabPeliculaInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPeliculaInfo.Name = "tabPeliculaInfo";
            this.tabPeliculaInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPeliculaInfo.Size = new System.Drawing.Size(1091, 350);
            this.tabPeliculaInfo.TabIndex = 1;
            this.tabPeliculaInfo.Text = "Información general";
            this.tabPeliculaInfo.UseVisualStyleBackColor = true;
            // 
            // wb2InfoPelTrailer
            // 
            this.wb2InfoPelTrailer.AllowExternalDrop = true;
            this.wb2InfoPelTrailer.CreationProperties = null;
            this.wb2InfoPelTrailer.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wb2InfoPelTrailer.Location = new System.Drawing.Point(735, 54);
            this.wb2InfoPelTrailer.Name = "wb2InfoPelTrailer";
            this.wb2InfoPelTrailer.Size = new System.Drawing.Size(332, 188);
            this.wb2InfoPelTrailer.TabIndex = 70;
            this.wb2InfoPelTrailer.ZoomFactor = 1D;
            // 
            // panelInfoPelImgsUsr
            // 
            this.panelInfoPelImgsUsr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.panelInfoPelImgsUsr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelInfoPelImgsUsr.Controls.Add(this.lblInfoPelRutaImgTrailerImg);
            this.panelInfoPelImgsUsr.Controls.Add(this.lblInfoPelMsgImgTrailerImg);
            this.panelInfoPelImgsUsr.Controls.Add(this.btnInfoPelImgCargarTrailerImg);
            this.panelInfoPelImgsUsr.Controls.Add(this.lblInfoPelRutaImgSmallImg);
            this.panelInfoPelImgsUsr.Controls.Add(this.lblInfoPelMsgImgSmallImg);
            this.panelInfoPelImgsUsr.Controls.Add(this.btnInfoPelImgCargarSmallImg);
            this.panelInfoPelImgsUsr.Controls.Add(this.lblInfoPelRutaImgPortada);
            this.panelInfoPelImgsUsr.Controls.Add(this.lblInfoPelMsgImgPortada);
            this.panelInfoPelImgsUsr.Controls.Add(this.btnInfoPelImgCargarPortada);
            this.panelInfoPelImgsUsr.Location = new System.Drawing.Point(374, 54);
            this.panelInfoPelImgsUsr.Name = "panelInfoPelImgsUsr";
            this.panelInfoPelImgsUsr.Size = new System.Drawing.Size(239, 287);
            this.panelInfoPelImgsUsr.TabIndex = 69;
            this.panelInfoPelImgsUsr.Visible = false;
            // 
            // lblInfoPelRutaImgTrailerImg
            // 
            this.lblInfoPelRutaImgTrailerImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoPelRutaImgTrailerImg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelRutaImgTrailerImg.Location = new System.Drawing.Point(4, 239);
            this.lblInfoPelRutaImgTrailerImg.Name = "lblInfoPelRutaImgTrailerImg";
            this.lblInfoPelRutaImgTrailerImg.Size = new System.Drawing.Size(229, 43);
            this.lblInfoPelRutaImgTrailerImg.TabIndex = 75;
            this.lblInfoPelRutaImgTrailerImg.Text = "Ruta Img Trailer";
            // 
            // lblInfoPelMsgImgTrailerImg
            // 
            this.lblInfoPelMsgImgTrailerImg.AutoSize = true;
            this.lblInfoPelMsgImgTrailerImg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelMsgImgTrailerImg.Location = new System.Drawing.Point(4, 193);
            this.lblInfoPelMsgImgTrailerImg.Name = "lblInfoPelMsgImgTrailerImg";
            this.lblInfoPelMsgImgTrailerImg.Size = new System.Drawing.Size(207, 13);
            this.lblInfoPelMsgImgTrailerImg.TabIndex = 74;
            this.lblInfoPelMsgImgTrailerImg.Text = "Seleccione imagen formato jpg para trailer:";
            // 
            // btnInfoPelImgCargarTrailerImg
            // 
            this.btnInfoPelImgCargarTrailerImg.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnInfoPelImgCargarTrailerImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInfoPelImgCargarTrailerImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoPelImgCargarTrailerImg.ForeColor = System.Drawing.Color.White;
            this.btnInfoPelImgCargarTrailerImg.Location = new System.Drawing.Point(6, 210);
            this.btnInfoPelImgCargarTrailerImg.Name = "btnInfoPelImgCargarTrailerImg";
            this.btnInfoPelImgCargarTrailerImg.Size = new System.Drawing.Size(77, 25);
            this.btnInfoPelImgCargarTrailerImg.TabIndex = 73;
            this.btnInfoPelImgCargarTrailerImg.Text = "** Cargar";
            this.btnInfoPelImgCargarTrailerImg.UseVisualStyleBackColor = false;
            this.btnInfoPelImgCargarTrailerImg.Click += new System.EventHandler(this.btnInfoPelImgCargarTrailerImg_Click);
            // 
            // lblInfoPelRutaImgSmallImg
            // 
            this.lblInfoPelRutaImgSmallImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoPelRutaImgSmallImg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelRutaImgSmallImg.Location = new System.Drawing.Point(4, 146);
            this.lblInfoPelRutaImgSmallImg.Name = "lblInfoPelRutaImgSmallImg";
            this.lblInfoPelRutaImgSmallImg.Size = new System.Drawing.Size(229, 43);
            this.lblInfoPelRutaImgSmallImg.TabIndex = 72;
            this.lblInfoPelRutaImgSmallImg.Text = "Ruta Img Small";
            // 
            // lblInfoPelMsgImgSmallImg
            // 
            this.lblInfoPelMsgImgSmallImg.AutoSize = true;
            this.lblInfoPelMsgImgSmallImg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelMsgImgSmallImg.Location = new System.Drawing.Point(4, 100);
            this.lblInfoPelMsgImgSmallImg.Name = "lblInfoPelMsgImgSmallImg";
            this.lblInfoPelMsgImgSmallImg.Size = new System.Drawing.Size(211, 13);
            this.lblInfoPelMsgImgSmallImg.TabIndex = 71;
            this.lblInfoPelMsgImgSmallImg.Text = "Seleccione imagen formato jpg para thumb:";
            // 
            // btnInfoPelImgCargarSmallImg
            // 
            this.btnInfoPelImgCargarSmallImg.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnInfoPelImgCargarSmallImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInfoPelImgCargarSmallImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoPelImgCargarSmallImg.ForeColor = System.Drawing.Color.White;
            this.btnInfoPelImgCargarSmallImg.Location = new System.Drawing.Point(6, 117);
            this.btnInfoPelImgCargarSmallImg.Name = "btnInfoPelImgCargarSmallImg";
            this.btnInfoPelImgCargarSmallImg.Size = new System.Drawing.Size(77, 25);
            this.btnInfoPelImgCargarSmallImg.TabIndex = 70;
            this.btnInfoPelImgCargarSmallImg.Text = "** Cargar";
            this.btnInfoPelImgCargarSmallImg.UseVisualStyleBackColor = false;
            this.btnInfoPelImgCargarSmallImg.Click += new System.EventHandler(this.btnInfoPelImgCargarSmallImg_Click);
            // 
            // lblInfoPelRutaImgPortada
            // 
            this.lblInfoPelRutaImgPortada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoPelRutaImgPortada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelRutaImgPortada.Location = new System.Drawing.Point(4, 51);
            this.lblInfoPelRutaImgPortada.Name = "lblInfoPelRutaImgPortada";
            this.lblInfoPelRutaImgPortada.Size = new System.Drawing.Size(229, 43);
            this.lblInfoPelRutaImgPortada.TabIndex = 69;
            this.lblInfoPelRutaImgPortada.Text = "Ruta Img Portada";
            // 
            // lblInfoPelMsgImgPortada
            // 
            this.lblInfoPelMsgImgPortada.AutoSize = true;
            this.lblInfoPelMsgImgPortada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelMsgImgPortada.Location = new System.Drawing.Point(4, 5);
            this.lblInfoPelMsgImgPortada.Name = "lblInfoPelMsgImgPortada";
            this.lblInfoPelMsgImgPortada.Size = new System.Drawing.Size(218, 13);
            this.lblInfoPelMsgImgPortada.TabIndex = 68;
            this.lblInfoPelMsgImgPortada.Text = "Seleccione imagen formato jpg para portada:";
            // 
            // btnInfoPelImgCargarPortada
            // 
            this.btnInfoPelImgCargarPortada.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnInfoPelImgCargarPortada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInfoPelImgCargarPortada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoPelImgCargarPortada.ForeColor = System.Drawing.Color.White;
            this.btnInfoPelImgCargarPortada.Location = new System.Drawing.Point(6, 22);
            this.btnInfoPelImgCargarPortada.Name = "btnInfoPelImgCargarPortada";
            this.btnInfoPelImgCargarPortada.Size = new System.Drawing.Size(77, 25);
            this.btnInfoPelImgCargarPortada.TabIndex = 44;
            this.btnInfoPelImgCargarPortada.Text = "** Cargar";
            this.btnInfoPelImgCargarPortada.UseVisualStyleBackColor = false;
            this.btnInfoPelImgCargarPortada.Click += new System.EventHandler(this.btnInfoPelImgCargarPortada_Click);
            // 
            // panelInfoPelImgsPel
            // 
            this.panelInfoPelImgsPel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panelInfoPelImgsPel.Controls.Add(this.pbInfoPelPortada);
            this.panelInfoPelImgsPel.Location = new System.Drawing.Point(374, 54);
            this.panelInfoPelImgsPel.Name = "panelInfoPelImgsPel";
            this.panelInfoPelImgsPel.Size = new System.Drawing.Size(239, 287);
            this.panelInfoPelImgsPel.TabIndex = 68;
            // 
            // pbInfoPelPortada
            // 
            this.pbInfoPelPortada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbInfoPelPortada.Image = global::GeneradorDeContenidosVIdeo.Properties.Resources.bgP;
            this.pbInfoPelPortada.Location = new System.Drawing.Point(0, 0);
            this.pbInfoPelPortada.Name = "pbInfoPelPortada";
            this.pbInfoPelPortada.Size = new System.Drawing.Size(239, 287);
            this.pbInfoPelPortada.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbInfoPelPortada.TabIndex = 24;
            this.pbInfoPelPortada.TabStop = false;
            // 
            // lblInfoPelSubirImg
            // 
            this.lblInfoPelSubirImg.AutoSize = true;
            this.lblInfoPelSubirImg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelSubirImg.Location = new System.Drawing.Point(511, 39);
            this.lblInfoPelSubirImg.Name = "lblInfoPelSubirImg";
            this.lblInfoPelSubirImg.Size = new System.Drawing.Size(89, 13);
            this.lblInfoPelSubirImg.TabIndex = 67;
            this.lblInfoPelSubirImg.Text = "Cargar imagenes:";
            // 
            // chkInfoPelSubirImg
            // 
            this.chkInfoPelSubirImg.AutoSize = true;
            this.chkInfoPelSubirImg.Location = new System.Drawing.Point(600, 39);
            this.chkInfoPelSubirImg.Name = "chkInfoPelSubirImg";
            this.chkInfoPelSubirImg.Size = new System.Drawing.Size(15, 14);
            this.chkInfoPelSubirImg.TabIndex = 66;
            this.chkInfoPelSubirImg.UseVisualStyleBackColor = true;
            this.chkInfoPelSubirImg.CheckedChanged += new System.EventHandler(this.chkInfoPelSubirImg_CheckedChanged);
            // 
            // txtInfoPelNombre
            // 
            this.txtInfoPelNombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtInfoPelNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoPelNombre.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtInfoPelNombre.Location = new System.Drawing.Point(118, 7);
            this.txtInfoPelNombre.Name = "txtInfoPelNombre";
            this.txtInfoPelNombre.Size = new System.Drawing.Size(495, 26);
            this.txtInfoPelNombre.TabIndex = 39;
            this.txtInfoPelNombre.TextChanged += new System.EventHandler(this.txtInfoPelNombre_TextChanged);
            // 
            // lblInfoPelSinopsisMsg
            // 
            this.lblInfoPelSinopsisMsg.AutoSize = true;
            this.lblInfoPelSinopsisMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoPelSinopsisMsg.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblInfoPelSinopsisMsg.Location = new System.Drawing.Point(782, 253);
            this.lblInfoPelSinopsisMsg.Name = "lblInfoPelSinopsisMsg";
            this.lblInfoPelSinopsisMsg.Size = new System.Drawing.Size(44, 13);
            this.lblInfoPelSinopsisMsg.TabIndex = 38;
            this.lblInfoPelSinopsisMsg.Text = "** Msg";
            this.lblInfoPelSinopsisMsg.Visible = false;
            // 
            // lblInfoPelYaExiste
            // 
            this.lblInfoPelYaExiste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoPelYaExiste.ForeColor = System.Drawing.Color.Red;
            this.lblInfoPelYaExiste.Location = new System.Drawing.Point(373, 38);
            this.lblInfoPelYaExiste.Name = "lblInfoPelYaExiste";
            this.lblInfoPelYaExiste.Size = new System.Drawing.Size(120, 13);
            this.lblInfoPelYaExiste.TabIndex = 37;
            this.lblInfoPelYaExiste.Text = "Ya generada**";
            this.lblInfoPelYaExiste.Visible = false;
            // 
            // lblInfoPelTrailer
            // 
            this.lblInfoPelTrailer.AutoSize = true;
            this.lblInfoPelTrailer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelTrailer.Location = new System.Drawing.Point(732, 38);
            this.lblInfoPelTrailer.Name = "lblInfoPelTrailer";
            this.lblInfoPelTrailer.Size = new System.Drawing.Size(68, 13);
            this.lblInfoPelTrailer.TabIndex = 36;
            this.lblInfoPelTrailer.Text = "Vea el trailer:";
            // 
            // txtInfoPelSinopsis
            // 
            this.txtInfoPelSinopsis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtInfoPelSinopsis.Location = new System.Drawing.Point(735, 268);
            this.txtInfoPelSinopsis.Multiline = true;
            this.txtInfoPelSinopsis.Name = "txtInfoPelSinopsis";
            this.txtInfoPelSinopsis.Size = new System.Drawing.Size(332, 72);
            this.txtInfoPelSinopsis.TabIndex = 35;
            this.txtInfoPelSinopsis.TextChanged += new System.EventHandler(this.txtInfoPelSinopsis_TextChanged);
            // 
            // lblInfoPelSinopsis
            // 
            this.lblInfoPelSinopsis.AutoSize = true;
            this.lblInfoPelSinopsis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelSinopsis.Location = new System.Drawing.Point(732, 253);
            this.lblInfoPelSinopsis.Name = "lblInfoPelSinopsis";
            this.lblInfoPelSinopsis.Size = new System.Drawing.Size(49, 13);
            this.lblInfoPelSinopsis.TabIndex = 34;
            this.lblInfoPelSinopsis.Text = "Sinópsis:";
            // 
            // wbInfoPelTrailer
            // 
            this.wbInfoPelTrailer.Location = new System.Drawing.Point(997, 60);
            this.wbInfoPelTrailer.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbInfoPelTrailer.Name = "wbInfoPelTrailer";
            this.wbInfoPelTrailer.ScrollBarsEnabled = false;
            this.wbInfoPelTrailer.Size = new System.Drawing.Size(57, 70);
            this.wbInfoPelTrailer.TabIndex = 33;
            // 
            // panelInfoPelFormato
            // 
            this.panelInfoPelFormato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(173)))), ((int)(((byte)(252)))));
            this.panelInfoPelFormato.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelInfoPelFormato.Controls.Add(this.rbInfoPelConDRM);
            this.panelInfoPelFormato.Controls.Add(this.rbInfoPelSinDRM);
            this.panelInfoPelFormato.Controls.Add(this.rbInfoPelStreaming);
            this.panelInfoPelFormato.Location = new System.Drawing.Point(631, 54);
            this.panelInfoPelFormato.Name = "panelInfoPelFormato";
            this.panelInfoPelFormato.Size = new System.Drawing.Size(89, 77);
            this.panelInfoPelFormato.TabIndex = 30;
            // 
            // rbInfoPelConDRM
            // 
            this.rbInfoPelConDRM.AutoSize = true;
            this.rbInfoPelConDRM.ForeColor = System.Drawing.Color.Black;
            this.rbInfoPelConDRM.Location = new System.Drawing.Point(1, 3);
            this.rbInfoPelConDRM.Name = "rbInfoPelConDRM";
            this.rbInfoPelConDRM.Size = new System.Drawing.Size(72, 17);
            this.rbInfoPelConDRM.TabIndex = 31;
            this.rbInfoPelConDRM.TabStop = true;
            this.rbInfoPelConDRM.Text = "Con DRM";
            this.rbInfoPelConDRM.UseVisualStyleBackColor = true;
            this.rbInfoPelConDRM.Click += new System.EventHandler(this.rbInfoPelConDRM_Click);
            // 
            // rbInfoPelSinDRM
            // 
            this.rbInfoPelSinDRM.AutoSize = true;
            this.rbInfoPelSinDRM.ForeColor = System.Drawing.Color.Black;
            this.rbInfoPelSinDRM.Location = new System.Drawing.Point(1, 26);
            this.rbInfoPelSinDRM.Name = "rbInfoPelSinDRM";
            this.rbInfoPelSinDRM.Size = new System.Drawing.Size(68, 17);
            this.rbInfoPelSinDRM.TabIndex = 30;
            this.rbInfoPelSinDRM.TabStop = true;
            this.rbInfoPelSinDRM.Text = "Sin DRM";
            this.rbInfoPelSinDRM.UseVisualStyleBackColor = true;
            this.rbInfoPelSinDRM.Click += new System.EventHandler(this.rbInfoPelSinDRM_Click);
            // 
            // rbInfoPelStreaming
            // 
            this.rbInfoPelStreaming.AutoSize = true;
            this.rbInfoPelStreaming.ForeColor = System.Drawing.Color.Black;
            this.rbInfoPelStreaming.Location = new System.Drawing.Point(1, 49);
            this.rbInfoPelStreaming.Name = "rbInfoPelStreaming";
            this.rbInfoPelStreaming.Size = new System.Drawing.Size(48, 17);
            this.rbInfoPelStreaming.TabIndex = 29;
            this.rbInfoPelStreaming.TabStop = true;
            this.rbInfoPelStreaming.Text = "Web";
            this.rbInfoPelStreaming.UseVisualStyleBackColor = true;
            this.rbInfoPelStreaming.Click += new System.EventHandler(this.rbInfoPelStreaming_Click);
            // 
            // lblInfoPelFormato
            // 
            this.lblInfoPelFormato.AutoSize = true;
            this.lblInfoPelFormato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelFormato.Location = new System.Drawing.Point(627, 38);
            this.lblInfoPelFormato.Name = "lblInfoPelFormato";
            this.lblInfoPelFormato.Size = new System.Drawing.Size(78, 13);
            this.lblInfoPelFormato.TabIndex = 29;
            this.lblInfoPelFormato.Text = "Formato salida:";
            // 
            // txtInfoPelGenero
            // 
            this.txtInfoPelGenero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtInfoPelGenero.Location = new System.Drawing.Point(23, 94);
            this.txtInfoPelGenero.Name = "txtInfoPelGenero";
            this.txtInfoPelGenero.Size = new System.Drawing.Size(328, 20);
            this.txtInfoPelGenero.TabIndex = 25;
            this.txtInfoPelGenero.TextChanged += new System.EventHandler(this.txtInfoPelGenero_TextChanged);
            // 
            // lblInfoPelGenero
            // 
            this.lblInfoPelGenero.AutoSize = true;
            this.lblInfoPelGenero.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelGenero.Location = new System.Drawing.Point(21, 78);
            this.lblInfoPelGenero.Name = "lblInfoPelGenero";
            this.lblInfoPelGenero.Size = new System.Drawing.Size(45, 13);
            this.lblInfoPelGenero.TabIndex = 24;
            this.lblInfoPelGenero.Text = "Género:";
            // 
            // txtInfoPelActores
            // 
            this.txtInfoPelActores.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtInfoPelActores.Location = new System.Drawing.Point(23, 296);
            this.txtInfoPelActores.Multiline = true;
            this.txtInfoPelActores.Name = "txtInfoPelActores";
            this.txtInfoPelActores.Size = new System.Drawing.Size(328, 44);
            this.txtInfoPelActores.TabIndex = 21;
            this.txtInfoPelActores.TextChanged += new System.EventHandler(this.txtInfoPelActores_TextChanged);
            // 
            // lblInfoPelActores
            // 
            this.lblInfoPelActores.AutoSize = true;
            this.lblInfoPelActores.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelActores.Location = new System.Drawing.Point(21, 280);
            this.lblInfoPelActores.Name = "lblInfoPelActores";
            this.lblInfoPelActores.Size = new System.Drawing.Size(46, 13);
            this.lblInfoPelActores.TabIndex = 20;
            this.lblInfoPelActores.Text = "Actores:";
            // 
            // txtInfoPelDireccion
            // 
            this.txtInfoPelDireccion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtInfoPelDireccion.Location = new System.Drawing.Point(23, 255);
            this.txtInfoPelDireccion.Name = "txtInfoPelDireccion";
            this.txtInfoPelDireccion.Size = new System.Drawing.Size(328, 20);
            this.txtInfoPelDireccion.TabIndex = 19;
            this.txtInfoPelDireccion.TextChanged += new System.EventHandler(this.txtInfoPelDireccion_TextChanged);
            // 
            // lblInfoPelDireccion
            // 
            this.lblInfoPelDireccion.AutoSize = true;
            this.lblInfoPelDireccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelDireccion.Location = new System.Drawing.Point(20, 239);
            this.lblInfoPelDireccion.Name = "lblInfoPelDireccion";
            this.lblInfoPelDireccion.Size = new System.Drawing.Size(55, 13);
            this.lblInfoPelDireccion.TabIndex = 18;
            this.lblInfoPelDireccion.Text = "Dirección:";
            // 
            // txtInfoPelMusica
            // 
            this.txtInfoPelMusica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtInfoPelMusica.Location = new System.Drawing.Point(23, 214);
            this.txtInfoPelMusica.Name = "txtInfoPelMusica";
            this.txtInfoPelMusica.Size = new System.Drawing.Size(328, 20);
            this.txtInfoPelMusica.TabIndex = 17;
            this.txtInfoPelMusica.TextChanged += new System.EventHandler(this.txtInfoPelMusica_TextChanged);
            // 
            // lblInfoPelMusica
            // 
            this.lblInfoPelMusica.AutoSize = true;
            this.lblInfoPelMusica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelMusica.Location = new System.Drawing.Point(20, 198);
            this.lblInfoPelMusica.Name = "lblInfoPelMusica";
            this.lblInfoPelMusica.Size = new System.Drawing.Size(44, 13);
            this.lblInfoPelMusica.TabIndex = 16;
            this.lblInfoPelMusica.Text = "Música:";
            // 
            // txtInfoPelScript
            // 
            this.txtInfoPelScript.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtInfoPelScript.Location = new System.Drawing.Point(23, 174);
            this.txtInfoPelScript.Name = "txtInfoPelScript";
            this.txtInfoPelScript.Size = new System.Drawing.Size(328, 20);
            this.txtInfoPelScript.TabIndex = 15;
            this.txtInfoPelScript.TextChanged += new System.EventHandler(this.txtInfoPelScript_TextChanged);
            // 
            // lblInfoPelScript
            // 
            this.lblInfoPelScript.AutoSize = true;
            this.lblInfoPelScript.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelScript.Location = new System.Drawing.Point(20, 158);
            this.lblInfoPelScript.Name = "lblInfoPelScript";
            this.lblInfoPelScript.Size = new System.Drawing.Size(37, 13);
            this.lblInfoPelScript.TabIndex = 14;
            this.lblInfoPelScript.Text = "Script:";
            // 
            // txtInfoPelDuracion
            // 
            this.txtInfoPelDuracion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtInfoPelDuracion.Location = new System.Drawing.Point(108, 55);
            this.txtInfoPelDuracion.Name = "txtInfoPelDuracion";
            this.txtInfoPelDuracion.Size = new System.Drawing.Size(74, 20);
            this.txtInfoPelDuracion.TabIndex = 13;
            this.txtInfoPelDuracion.TextChanged += new System.EventHandler(this.txtInfoPelDuracion_TextChanged);
            // 
            // lblInfoPelDuracion
            // 
            this.lblInfoPelDuracion.AutoSize = true;
            this.lblInfoPelDuracion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelDuracion.Location = new System.Drawing.Point(105, 39);
            this.lblInfoPelDuracion.Name = "lblInfoPelDuracion";
            this.lblInfoPelDuracion.Size = new System.Drawing.Size(53, 13);
            this.lblInfoPelDuracion.TabIndex = 12;
            this.lblInfoPelDuracion.Text = "Duración:";
            // 
            // txtInfoPelScore
            // 
            this.txtInfoPelScore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtInfoPelScore.Location = new System.Drawing.Point(193, 55);
            this.txtInfoPelScore.Name = "txtInfoPelScore";
            this.txtInfoPelScore.Size = new System.Drawing.Size(74, 20);
            this.txtInfoPelScore.TabIndex = 11;
            this.txtInfoPelScore.TextChanged += new System.EventHandler(this.txtInfoPelScore_TextChanged);
            // 
            // lblInfoPelScore
            // 
            this.lblInfoPelScore.AutoSize = true;
            this.lblInfoPelScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelScore.Location = new System.Drawing.Point(191, 39);
            this.lblInfoPelScore.Name = "lblInfoPelScore";
            this.lblInfoPelScore.Size = new System.Drawing.Size(38, 13);
            this.lblInfoPelScore.TabIndex = 10;
            this.lblInfoPelScore.Text = "Score:";
            // 
            // txtInfoPelPuntuacion
            // 
            this.txtInfoPelPuntuacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtInfoPelPuntuacion.Location = new System.Drawing.Point(278, 55);
            this.txtInfoPelPuntuacion.Name = "txtInfoPelPuntuacion";
            this.txtInfoPelPuntuacion.Size = new System.Drawing.Size(74, 20);
            this.txtInfoPelPuntuacion.TabIndex = 9;
            this.txtInfoPelPuntuacion.TextChanged += new System.EventHandler(this.txtInfoPelPuntuacion_TextChanged);
            // 
            // lblInfoPelPuntuacion
            // 
            this.lblInfoPelPuntuacion.AutoSize = true;
            this.lblInfoPelPuntuacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelPuntuacion.Location = new System.Drawing.Point(275, 39);
            this.lblInfoPelPuntuacion.Name = "lblInfoPelPuntuacion";
            this.lblInfoPelPuntuacion.Size = new System.Drawing.Size(64, 13);
            this.lblInfoPelPuntuacion.TabIndex = 8;
            this.lblInfoPelPuntuacion.Text = "Puntuación:";
            // 
            // txtInfoPelAnio
            // 
            this.txtInfoPelAnio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtInfoPelAnio.Location = new System.Drawing.Point(23, 55);
            this.txtInfoPelAnio.Name = "txtInfoPelAnio";
            this.txtInfoPelAnio.Size = new System.Drawing.Size(74, 20);
            this.txtInfoPelAnio.TabIndex = 7;
            this.txtInfoPelAnio.TextChanged += new System.EventHandler(this.txtInfoPelAnio_TextChanged);
            // 
            // lblInfoPelAnio
            // 
            this.lblInfoPelAnio.AutoSize = true;
            this.lblInfoPelAnio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelAnio.Location = new System.Drawing.Point(21, 39);
            this.lblInfoPelAnio.Name = "lblInfoPelAnio";
            this.lblInfoPelAnio.Size = new System.Drawing.Size(29, 13);
            this.lblInfoPelAnio.TabIndex = 6;
            this.lblInfoPelAnio.Text = "Año:";
            // 
            // lblInfoPelID
            // 
            this.lblInfoPelID.Font = new System.Drawing.Font("Ebrima", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoPelID.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblInfoPelID.Location = new System.Drawing.Point(20, 9);
            this.lblInfoPelID.Name = "lblInfoPelID";
            this.lblInfoPelID.Size = new System.Drawing.Size(92, 20);
            this.lblInfoPelID.TabIndex = 5;
            // 
            // txtInfoPelPais
            // 
            this.txtInfoPelPais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtInfoPelPais.Location = new System.Drawing.Point(23, 134);
            this.txtInfoPelPais.Name = "txtInfoPelPais";
            this.txtInfoPelPais.Size = new System.Drawing.Size(328, 20);
            this.txtInfoPelPais.TabIndex = 3;
            this.txtInfoPelPais.TextChanged += new System.EventHandler(this.txtInfoPelPais_TextChanged);
            // 
            // lblInfoPelPais
            // 
            this.lblInfoPelPais.AutoSize = true;
            this.lblInfoPelPais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfoPelPais.Location = new System.Drawing.Point(20, 118);
            this.lblInfoPelPais.Name = "lblInfoPelPais";
            this.lblInfoPelPais.Size = new System.Drawing.Size(32, 13);
            this.lblInfoPelPais.TabIndex = 2;
            this.lblInfoPelPais.Text = "País:";
            // 
            // pbInfoPelContTrailer
            // 
            this.pbInfoPelContTrailer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pbInfoPelContTrailer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbInfoPelContTrailer.Location = new System.Drawing.Point(735, 54);
            this.pbInfoPelContTrailer.Name = "pbInfoPelContTrailer";
            this.pbInfoPelContTrailer.Size = new System.Drawing.Size(332, 188);
            this.pbInfoPelContTrailer.TabIndex = 32;
            this.pbInfoPelContTrailer.TabStop = false;
            // 
            // tabPeliculaArchivos
            // 
            this.tabPeliculaArchivos.BackColor = System.Drawing.Color.Transparent;
            this.tabPeliculaArchivos.Controls.Add(this.panelArchVidWMPTrailer);
            this.tabPeliculaArchivos.Controls.Add(this.lblArchVidTrailerTipoSel);
            this.tabPeliculaArchivos.Controls.Add(this.chkArchVidTrailerTipo);
            this.tabPeliculaArchivos.Controls.Add(this.lblArchVidMsgAqui);
            this.tabPeliculaArchivos.Controls.Add(this.lblArchVidMsgBotonCargarTrail);
            this.tabPeliculaArchivos.Controls.Add(this.lblArchVidMsgBotonCargarPel);
            this.tabPeliculaArchivos.Controls.Add(this.lblArchVidMsgNoTrailer);
            this.tabPeliculaArchivos.Controls.Add(this.panelArchVidWBTrailer);
            this.tabPeliculaArchivos.Controls.Add(this.btnArchVidPeliculaLimpiar);
            this.tabPeliculaArchivos.Controls.Add(this.btnArchVidPeliculaParar);
            this.tabPeliculaArchivos.Controls.Add(this.btnArchVidPeliculaPausa);
            this.tabPeliculaArchivos.Controls.Add(this.btnArchVidPeliculaReproducir);
            this.tabPeliculaArchivos.Controls.Add(this.lblArchVidRutaPelicula);
            this.tabPeliculaArchivos.Controls.Add(this.btnArchVidPeliculaCargar);
            this.tabPeliculaArchivos.Controls.Add(this.lblArchVidPelicula);
            this.tabPeliculaArchivos.Controls.Add(this.lblArchVidTrailerTipo);
            this.tabPeliculaArchivos.Controls.Add(this.pbArchVidLimitsPelicula);
            this.tabPeliculaArchivos.Controls.Add(this.wmpArchVidPeliculaPlayer);
            this.tabPeliculaArchivos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPeliculaArchivos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPeliculaArchivos.Location = new System.Drawing.Point(4, 22);
            this.tabPeliculaArchivos.Name = "tabPeliculaArchivos";
            this.tabPeliculaArchivos.Size = new System.Drawing.Size(1091, 350);
            this.tabPeliculaArchivos.TabIndex = 2;
            this.tabPeliculaArchivos.Text = "Archivos videos";
            // 
            // lblArchVidTrailerTipoSel
            // 
            this.lblArchVidTrailerTipoSel.AutoSize = true;
            this.lblArchVidTrailerTipoSel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblArchVidTrailerTipoSel.Location = new System.Drawing.Point(739, 8);
            this.lblArchVidTrailerTipoSel.Name = "lblArchVidTrailerTipoSel";
            this.lblArchVidTrailerTipoSel.Size = new System.Drawing.Size(73, 13);
            this.lblArchVidTrailerTipoSel.TabIndex = 65;
            this.lblArchVidTrailerTipoSel.Text = "Cargar Trailer:";
            // 
            // chkArchVidTrailerTipo
            // 
            this.chkArchVidTrailerTipo.AutoSize = true;
            this.chkArchVidTrailerTipo.Location = new System.Drawing.Point(813, 7);
            this.chkArchVidTrailerTipo.Name = "chkArchVidTrailerTipo";
            this.chkArchVidTrailerTipo.Size = new System.Drawing.Size(15, 14);
            this.chkArchVidTrailerTipo.TabIndex = 64;
            this.chkArchVidTrailerTipo.UseVisualStyleBackColor = true;
            this.chkArchVidTrailerTipo.CheckedChanged += new System.EventHandler(this.chkArchVidTrailerTipo_CheckedChanged);
            // 
            // lblArchVidMsgAqui
            // 
            this.lblArchVidMsgAqui.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArchVidMsgAqui.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblArchVidMsgAqui.Location = new System.Drawing.Point(863, 24);
            this.lblArchVidMsgAqui.Name = "lblArchVidMsgAqui";
            this.lblArchVidMsgAqui.Size = new System.Drawing.Size(216, 31);
            this.lblArchVidMsgAqui.TabIndex = 62;
            this.lblArchVidMsgAqui.Text = "Aquí puede previsualizar su película y su trailer.";
            // 
            // lblArchVidMsgBotonCargarTrail
            // 
            this.lblArchVidMsgBotonCargarTrail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArchVidMsgBotonCargarTrail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblArchVidMsgBotonCargarTrail.Location = new System.Drawing.Point(863, 150);
            this.lblArchVidMsgBotonCargarTrail.Name = "lblArchVidMsgBotonCargarTrail";
            this.lblArchVidMsgBotonCargarTrail.Size = new System.Drawing.Size(175, 73);
            this.lblArchVidMsgBotonCargarTrail.TabIndex = 61;
            this.lblArchVidMsgBotonCargarTrail.Text = "*** Haga click en el boton de cargar y seleccione su trailer solo en formato mp4 d" +
    "e sus archivos locales, el tamaño sugerido es no mas de 200 MBs.";
            // 
            // lblArchVidMsgBotonCargarPel
            // 
            this.lblArchVidMsgBotonCargarPel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArchVidMsgBotonCargarPel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblArchVidMsgBotonCargarPel.Location = new System.Drawing.Point(863, 71);
            this.lblArchVidMsgBotonCargarPel.Name = "lblArchVidMsgBotonCargarPel";
            this.lblArchVidMsgBotonCargarPel.Size = new System.Drawing.Size(175, 75);
            this.lblArchVidMsgBotonCargarPel.TabIndex = 60;
            this.lblArchVidMsgBotonCargarPel.Text = "**  Haga click en el botón de cargar y seleccione su pelicula solo en formato mp4 " +
    "de sus archivos locales, el tamaño sugerido es no mas de 2 GBs.";
            // 
            // lblArchVidMsgNoTrailer
            // 
            this.lblArchVidMsgNoTrailer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArchVidMsgNoTrailer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblArchVidMsgNoTrailer.Location = new System.Drawing.Point(863, 230);
            this.lblArchVidMsgNoTrailer.Name = "lblArchVidMsgNoTrailer";
            this.lblArchVidMsgNoTrailer.Size = new System.Drawing.Size(175, 54);
            this.lblArchVidMsgNoTrailer.TabIndex = 59;
            this.lblArchVidMsgNoTrailer.Text = "->  Si no encontró y/o no tiene trailer para su pelicula puede dejarlo asi y el sis" +
    "tema puede agregar uno predeterminado.";
            // 
            // panelArchVidWBTrailer
            // 
            this.panelArchVidWBTrailer.BackColor = System.Drawing.Color.Lime;
            this.panelArchVidWBTrailer.Controls.Add(this.wb2ArchVidTrailer);
            this.panelArchVidWBTrailer.Location = new System.Drawing.Point(440, 26);
            this.panelArchVidWBTrailer.Name = "panelArchVidWBTrailer";
            this.panelArchVidWBTrailer.Size = new System.Drawing.Size(408, 259);
            this.panelArchVidWBTrailer.TabIndex = 53;
            this.panelArchVidWBTrailer.Visible = false;
            // 
            // btnArchVidPeliculaLimpiar
            // 
            this.btnArchVidPeliculaLimpiar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnArchVidPeliculaLimpiar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArchVidPeliculaLimpiar.ForeColor = System.Drawing.Color.White;
            this.btnArchVidPeliculaLimpiar.Location = new System.Drawing.Point(341, 288);
            this.btnArchVidPeliculaLimpiar.Name = "btnArchVidPeliculaLimpiar";
            this.btnArchVidPeliculaLimpiar.Size = new System.Drawing.Size(77, 25);
            this.btnArchVidPeliculaLimpiar.TabIndex = 51;
            this.btnArchVidPeliculaLimpiar.Text = "Limpiar";
            this.btnArchVidPeliculaLimpiar.UseVisualStyleBackColor = false;
            this.btnArchVidPeliculaLimpiar.Click += new System.EventHandler(this.btnArchVidPeliculaLimpiar_Click);
            // 
            // btnArchVidPeliculaParar
            // 
            this.btnArchVidPeliculaParar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnArchVidPeliculaParar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArchVidPeliculaParar.ForeColor = System.Drawing.Color.White;
            this.btnArchVidPeliculaParar.Location = new System.Drawing.Point(259, 288);
            this.btnArchVidPeliculaParar.Name = "btnArchVidPeliculaParar";
            this.btnArchVidPeliculaParar.Size = new System.Drawing.Size(77, 25);
            this.btnArchVidPeliculaParar.TabIndex = 50;
            this.btnArchVidPeliculaParar.Text = "Parar";
            this.btnArchVidPeliculaParar.UseVisualStyleBackColor = false;
            this.btnArchVidPeliculaParar.Click += new System.EventHandler(this.btnArchVidPeliculaParar_Click);
            // 
            // btnArchVidPeliculaPausa
            // 
            this.btnArchVidPeliculaPausa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnArchVidPeliculaPausa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArchVidPeliculaPausa.ForeColor = System.Drawing.Color.White;
            this.btnArchVidPeliculaPausa.Location = new System.Drawing.Point(177, 288);
            this.btnArchVidPeliculaPausa.Name = "btnArchVidPeliculaPausa";
            this.btnArchVidPeliculaPausa.Size = new System.Drawing.Size(77, 25);
            this.btnArchVidPeliculaPausa.TabIndex = 49;
            this.btnArchVidPeliculaPausa.Text = "Pausa";
            this.btnArchVidPeliculaPausa.UseVisualStyleBackColor = false;
            this.btnArchVidPeliculaPausa.Click += new System.EventHandler(this.btnArchVidPeliculaPausa_Click);
            // 
            // btnArchVidPeliculaReproducir
            // 
            this.btnArchVidPeliculaReproducir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnArchVidPeliculaReproducir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArchVidPeliculaReproducir.ForeColor = System.Drawing.Color.White;
            this.btnArchVidPeliculaReproducir.Location = new System.Drawing.Point(95, 288);
            this.btnArchVidPeliculaReproducir.Name = "btnArchVidPeliculaReproducir";
            this.btnArchVidPeliculaReproducir.Size = new System.Drawing.Size(77, 25);
            this.btnArchVidPeliculaReproducir.TabIndex = 48;
            this.btnArchVidPeliculaReproducir.Text = "Reproducir";
            this.btnArchVidPeliculaReproducir.UseVisualStyleBackColor = false;
            this.btnArchVidPeliculaReproducir.Click += new System.EventHandler(this.btnArchVidPeliculaReproducir_Click);
            // 
            // lblArchVidRutaPelicula
            // 
            this.lblArchVidRutaPelicula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArchVidRutaPelicula.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblArchVidRutaPelicula.Location = new System.Drawing.Point(10, 315);
            this.lblArchVidRutaPelicula.Name = "lblArchVidRutaPelicula";
            this.lblArchVidRutaPelicula.Size = new System.Drawing.Size(370, 32);
            this.lblArchVidRutaPelicula.TabIndex = 47;
            this.lblArchVidRutaPelicula.Text = "Ruta pelicula";
            // 
            // btnArchVidPeliculaCargar
            // 
            this.btnArchVidPeliculaCargar.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnArchVidPeliculaCargar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnArchVidPeliculaCargar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArchVidPeliculaCargar.ForeColor = System.Drawing.Color.White;
            this.btnArchVidPeliculaCargar.Location = new System.Drawing.Point(13, 288);
            this.btnArchVidPeliculaCargar.Name = "btnArchVidPeliculaCargar";
            this.btnArchVidPeliculaCargar.Size = new System.Drawing.Size(77, 25);
            this.btnArchVidPeliculaCargar.TabIndex = 43;
            this.btnArchVidPeliculaCargar.Text = "** Cargar";
            this.btnArchVidPeliculaCargar.UseVisualStyleBackColor = false;
            this.btnArchVidPeliculaCargar.Click += new System.EventHandler(this.btnArchVidPeliculaCargar_Click);
            // 
            // lblArchVidPelicula
            // 
            this.lblArchVidPelicula.AutoSize = true;
            this.lblArchVidPelicula.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblArchVidPelicula.Location = new System.Drawing.Point(11, 9);
            this.lblArchVidPelicula.Name = "lblArchVidPelicula";
            this.lblArchVidPelicula.Size = new System.Drawing.Size(171, 13);
            this.lblArchVidPelicula.TabIndex = 42;
            this.lblArchVidPelicula.Text = "** Cargue el archivo de la película:";
            // 
            // lblArchVidTrailerTipo
            // 
            this.lblArchVidTrailerTipo.AutoSize = true;
            this.lblArchVidTrailerTipo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblArchVidTrailerTipo.Location = new System.Drawing.Point(436, 8);
            this.lblArchVidTrailerTipo.Name = "lblArchVidTrailerTipo";
            this.lblArchVidTrailerTipo.Size = new System.Drawing.Size(183, 13);
            this.lblArchVidTrailerTipo.TabIndex = 39;
            this.lblArchVidTrailerTipo.Text = "*** Vea o cargue el archivo del trailer:";
            // 
            // pbArchVidLimitsPelicula
            // 
            this.pbArchVidLimitsPelicula.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbArchVidLimitsPelicula.BackgroundImage")));
            this.pbArchVidLimitsPelicula.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbArchVidLimitsPelicula.Location = new System.Drawing.Point(235, 250);
            this.pbArchVidLimitsPelicula.Name = "pbArchVidLimitsPelicula";
            this.pbArchVidLimitsPelicula.Size = new System.Drawing.Size(180, 31);
            this.pbArchVidLimitsPelicula.TabIndex = 63;
            this.pbArchVidLimitsPelicula.TabStop = false;
            // 
            // wmpArchVidPeliculaPlayer
            // 
            this.wmpArchVidPeliculaPlayer.Enabled = true;
            this.wmpArchVidPeliculaPlayer.Location = new System.Drawing.Point(14, 25);
            this.wmpArchVidPeliculaPlayer.Name = "wmpArchVidPeliculaPlayer";
            this.wmpArchVidPeliculaPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wmpArchVidPeliculaPlayer.OcxState")));
            this.wmpArchVidPeliculaPlayer.Size = new System.Drawing.Size(404, 259);
            this.wmpArchVidPeliculaPlayer.TabIndex = 41;
            // 
            // tabPeliculaSubTitulos
            // 
            this.tabPeliculaSubTitulos.Controls.Add(this.btnArchSubtQuitar);
            this.tabPeliculaSubTitulos.Controls.Add(this.btnArchSubtAgregar);
            this.tabPeliculaSubTitulos.Controls.Add(this.dgvArchSubtFinal);
            this.tabPeliculaSubTitulos.Controls.Add(this.lblArchSubtFinal);
            this.tabPeliculaSubTitulos.Controls.Add(this.lblArchSubtIdioma);
            this.tabPeliculaSubTitulos.Controls.Add(this.selArchSubtIdioma);
            this.tabPeliculaSubTitulos.Controls.Add(this.btnArchSubtCargar);
            this.tabPeliculaSubTitulos.Controls.Add(this.dgvArchSubtOriginal);
            this.tabPeliculaSubTitulos.Controls.Add(this.lblArchSubtOriginal);
            this.tabPeliculaSubTitulos.Location = new System.Drawing.Point(4, 22);
            this.tabPeliculaSubTitulos.Name = "tabPeliculaSubTitulos";
            this.tabPeliculaSubTitulos.Size = new System.Drawing.Size(1091, 350);
            this.tabPeliculaSubTitulos.TabIndex = 3;
            this.tabPeliculaSubTitulos.Text = "Archivos subtitulos";
            this.tabPeliculaSubTitulos.UseVisualStyleBackColor = true;
            // 
            // btnArchSubtQuitar
            // 
            this.btnArchSubtQuitar.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnArchSubtQuitar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnArchSubtQuitar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArchSubtQuitar.ForeColor = System.Drawing.Color.White;
            this.btnArchSubtQuitar.Location = new System.Drawing.Point(645, 305);
            this.btnArchSubtQuitar.Name = "btnArchSubtQuitar";
            this.btnArchSubtQuitar.Size = new System.Drawing.Size(168, 25);
            this.btnArchSubtQuitar.TabIndex = 50;
            this.btnArchSubtQuitar.Text = "Quitar archivo";
            this.btnArchSubtQuitar.UseVisualStyleBackColor = false;
            this.btnArchSubtQuitar.Click += new System.EventHandler(this.btnArchSubtQuitar_Click);
            // 
            // btnArchSubtAgregar
            // 
            this.btnArchSubtAgregar.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnArchSubtAgregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnArchSubtAgregar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArchSubtAgregar.ForeColor = System.Drawing.Color.White;
            this.btnArchSubtAgregar.Location = new System.Drawing.Point(471, 56);
            this.btnArchSubtAgregar.Name = "btnArchSubtAgregar";
            this.btnArchSubtAgregar.Size = new System.Drawing.Size(150, 25);
            this.btnArchSubtAgregar.TabIndex = 49;
            this.btnArchSubtAgregar.Text = "Agregar archivo ->";
            this.btnArchSubtAgregar.UseVisualStyleBackColor = false;
            this.btnArchSubtAgregar.Click += new System.EventHandler(this.btnArchSubtAgregar_Click);
            // 
            // dgvArchSubtFinal
            // 
            this.dgvArchSubtFinal.AllowUserToAddRows = false;
            this.dgvArchSubtFinal.AllowUserToDeleteRows = false;
            this.dgvArchSubtFinal.AllowUserToResizeColumns = false;
            this.dgvArchSubtFinal.AllowUserToResizeRows = false;
            this.dgvArchSubtFinal.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dgvArchSubtFinal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvArchSubtFinal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvArchSubtFinal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArchSubtFinal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.archSubtFinalRuta,
            this.archSubtFinalIdioma,
            this.archSubtConversionArch,
            this.archSubtFinalArch});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArchSubtFinal.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvArchSubtFinal.Location = new System.Drawing.Point(645, 27);
            this.dgvArchSubtFinal.MultiSelect = false;
            this.dgvArchSubtFinal.Name = "dgvArchSubtFinal";
            this.dgvArchSubtFinal.RowHeadersVisible = false;
            this.dgvArchSubtFinal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvArchSubtFinal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArchSubtFinal.Size = new System.Drawing.Size(429, 267);
            this.dgvArchSubtFinal.TabIndex = 48;
            this.dgvArchSubtFinal.SelectionChanged += new System.EventHandler(this.dgvArchSubtFinal_SelectionChanged);
            // 
            // archSubtFinalRuta
            // 
            this.archSubtFinalRuta.HeaderText = "Ruta";
            this.archSubtFinalRuta.Name = "archSubtFinalRuta";
            this.archSubtFinalRuta.ReadOnly = true;
            this.archSubtFinalRuta.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.archSubtFinalRuta.Visible = false;
            this.archSubtFinalRuta.Width = 5;
            // 
            // archSubtFinalIdioma
            // 
            this.archSubtFinalIdioma.HeaderText = "Idioma";
            this.archSubtFinalIdioma.Name = "archSubtFinalIdioma";
            this.archSubtFinalIdioma.ReadOnly = true;
            this.archSubtFinalIdioma.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.archSubtFinalIdioma.Width = 80;
            // 
            // archSubtConversionArch
            // 
            this.archSubtConversionArch.HeaderText = "Convertir";
            this.archSubtConversionArch.Name = "archSubtConversionArch";
            this.archSubtConversionArch.ReadOnly = true;
            this.archSubtConversionArch.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.archSubtConversionArch.Width = 195;
            // 
            // archSubtFinalArch
            // 
            this.archSubtFinalArch.HeaderText = "Archivo final";
            this.archSubtFinalArch.Name = "archSubtFinalArch";
            this.archSubtFinalArch.ReadOnly = true;
            this.archSubtFinalArch.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.archSubtFinalArch.Width = 150;
            // 
            // lblArchSubtFinal
            // 
            this.lblArchSubtFinal.AutoSize = true;
            this.lblArchSubtFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblArchSubtFinal.Location = new System.Drawing.Point(644, 8);
            this.lblArchSubtFinal.Name = "lblArchSubtFinal";
            this.lblArchSubtFinal.Size = new System.Drawing.Size(122, 13);
            this.lblArchSubtFinal.TabIndex = 47;
            this.lblArchSubtFinal.Text = "Archivos subtítulos final:";
            // 
            // lblArchSubtIdioma
            // 
            this.lblArchSubtIdioma.AutoSize = true;
            this.lblArchSubtIdioma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblArchSubtIdioma.Location = new System.Drawing.Point(468, 8);
            this.lblArchSubtIdioma.Name = "lblArchSubtIdioma";
            this.lblArchSubtIdioma.Size = new System.Drawing.Size(90, 13);
            this.lblArchSubtIdioma.TabIndex = 46;
            this.lblArchSubtIdioma.Text = "Idioma subtítulos:";
            // 
            // selArchSubtIdioma
            // 
            this.selArchSubtIdioma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.selArchSubtIdioma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selArchSubtIdioma.FormattingEnabled = true;
            this.selArchSubtIdioma.Location = new System.Drawing.Point(471, 27);
            this.selArchSubtIdioma.Name = "selArchSubtIdioma";
            this.selArchSubtIdioma.Size = new System.Drawing.Size(150, 21);
            this.selArchSubtIdioma.TabIndex = 45;
            this.selArchSubtIdioma.SelectedIndexChanged += new System.EventHandler(this.selArchSubtIdioma_SelectedIndexChanged);
            // 
            // btnArchSubtCargar
            // 
            this.btnArchSubtCargar.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnArchSubtCargar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnArchSubtCargar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArchSubtCargar.ForeColor = System.Drawing.Color.White;
            this.btnArchSubtCargar.Location = new System.Drawing.Point(16, 305);
            this.btnArchSubtCargar.Name = "btnArchSubtCargar";
            this.btnArchSubtCargar.Size = new System.Drawing.Size(168, 25);
            this.btnArchSubtCargar.TabIndex = 44;
            this.btnArchSubtCargar.Text = "Seleccionar archivo";
            this.btnArchSubtCargar.UseVisualStyleBackColor = false;
            this.btnArchSubtCargar.Click += new System.EventHandler(this.btnArchSubtCargar_Click);
            // 
            // dgvArchSubtOriginal
            // 
            this.dgvArchSubtOriginal.AllowUserToAddRows = false;
            this.dgvArchSubtOriginal.AllowUserToDeleteRows = false;
            this.dgvArchSubtOriginal.AllowUserToResizeColumns = false;
            this.dgvArchSubtOriginal.AllowUserToResizeRows = false;
            this.dgvArchSubtOriginal.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dgvArchSubtOriginal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvArchSubtOriginal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvArchSubtOriginal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArchSubtOriginal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.archSubtOrigArch,
            this.archSubtOrigRuta});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvArchSubtOriginal.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvArchSubtOriginal.Location = new System.Drawing.Point(16, 27);
            this.dgvArchSubtOriginal.MultiSelect = false;
            this.dgvArchSubtOriginal.Name = "dgvArchSubtOriginal";
            this.dgvArchSubtOriginal.RowHeadersVisible = false;
            this.dgvArchSubtOriginal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvArchSubtOriginal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArchSubtOriginal.Size = new System.Drawing.Size(429, 267);
            this.dgvArchSubtOriginal.TabIndex = 13;
            this.dgvArchSubtOriginal.SelectionChanged += new System.EventHandler(this.dgvArchSubtOriginal_SelectionChanged);
            // 
            // archSubtOrigArch
            // 
            this.archSubtOrigArch.HeaderText = "Archivo";
            this.archSubtOrigArch.Name = "archSubtOrigArch";
            this.archSubtOrigArch.ReadOnly = true;
            this.archSubtOrigArch.Width = 110;
            // 
            // archSubtOrigRuta
            // 
            this.archSubtOrigRuta.HeaderText = "Ruta";
            this.archSubtOrigRuta.Name = "archSubtOrigRuta";
            this.archSubtOrigRuta.ReadOnly = true;
            this.archSubtOrigRuta.Width = 315;
            // 
            // lblArchSubtOriginal
            // 
            this.lblArchSubtOriginal.AutoSize = true;
            this.lblArchSubtOriginal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblArchSubtOriginal.Location = new System.Drawing.Point(15, 8);
            this.lblArchSubtOriginal.Name = "lblArchSubtOriginal";
            this.lblArchSubtOriginal.Size = new System.Drawing.Size(147, 13);
            this.lblArchSubtOriginal.TabIndex = 12;
            this.lblArchSubtOriginal.Text = "Archivos subtítulos originales:";
            // 
            // tabPeliculaResumen
            // 
            this.tabPeliculaResumen.Controls.Add(this.lblResPelPortada);
            this.tabPeliculaResumen.Controls.Add(this.panelResPelWBTrailer);
            this.tabPeliculaResumen.Controls.Add(this.panelResPelWMPTrailer);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelValSinopsis);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelValActores);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelValDireccion);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelValMusica);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelValScript);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelValPais);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelValGenero);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelValDuracion);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelValScore);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelValPuntuacion);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelValAnio);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelSinopsisMsg);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelYaExiste);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelTrailer);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelSinopsis);
            this.tabPeliculaResumen.Controls.Add(this.panelResPelFormato);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelFormato);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelGenero);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelActores);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelDireccion);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelMusica);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelScript);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelDuracion);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelScore);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelPuntuacion);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelAnio);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelValID);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelValNombre);
            this.tabPeliculaResumen.Controls.Add(this.lblResPelPais);
            this.tabPeliculaResumen.Controls.Add(this.pbResPelValPortada);
            this.tabPeliculaResumen.Location = new System.Drawing.Point(4, 22);
            this.tabPeliculaResumen.Name = "tabPeliculaResumen";
            this.tabPeliculaResumen.Size = new System.Drawing.Size(1091, 350);
            this.tabPeliculaResumen.TabIndex = 4;
            this.tabPeliculaResumen.Text = "Resúmen";
            this.tabPeliculaResumen.UseVisualStyleBackColor = true;
            // 
            // lblResPelPortada
            // 
            this.lblResPelPortada.AutoSize = true;
            this.lblResPelPortada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelPortada.Location = new System.Drawing.Point(371, 38);
            this.lblResPelPortada.Name = "lblResPelPortada";
            this.lblResPelPortada.Size = new System.Drawing.Size(47, 13);
            this.lblResPelPortada.TabIndex = 87;
            this.lblResPelPortada.Text = "Portada:";
            // 
            // panelResPelWBTrailer
            // 
            this.panelResPelWBTrailer.BackColor = System.Drawing.Color.Lime;
            this.panelResPelWBTrailer.Controls.Add(this.wb2ResPelTrailer);
            this.panelResPelWBTrailer.Controls.Add(this.wbResPelTrailer);
            this.panelResPelWBTrailer.Location = new System.Drawing.Point(721, 54);
            this.panelResPelWBTrailer.Name = "panelResPelWBTrailer";
            this.panelResPelWBTrailer.Size = new System.Drawing.Size(344, 196);
            this.panelResPelWBTrailer.TabIndex = 82;
            this.panelResPelWBTrailer.Visible = false;
            // 
            // wbResPelTrailer
            // 
            this.wbResPelTrailer.Location = new System.Drawing.Point(183, 6);
            this.wbResPelTrailer.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbResPelTrailer.Name = "wbResPelTrailer";
            this.wbResPelTrailer.Size = new System.Drawing.Size(147, 180);
            this.wbResPelTrailer.TabIndex = 39;
            // 
            // panelResPelWMPTrailer
            // 
            this.panelResPelWMPTrailer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panelResPelWMPTrailer.Controls.Add(this.lblResPelRutaTrailer);
            this.panelResPelWMPTrailer.Controls.Add(this.wmpResPelTrailerPlayer);
            this.panelResPelWMPTrailer.Location = new System.Drawing.Point(736, 54);
            this.panelResPelWMPTrailer.Name = "panelResPelWMPTrailer";
            this.panelResPelWMPTrailer.Size = new System.Drawing.Size(329, 196);
            this.panelResPelWMPTrailer.TabIndex = 86;
            this.panelResPelWMPTrailer.Visible = false;
            // 
            // lblResPelRutaTrailer
            // 
            this.lblResPelRutaTrailer.BackColor = System.Drawing.Color.AliceBlue;
            this.lblResPelRutaTrailer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelRutaTrailer.ForeColor = System.Drawing.Color.Black;
            this.lblResPelRutaTrailer.Location = new System.Drawing.Point(0, 160);
            this.lblResPelRutaTrailer.Name = "lblResPelRutaTrailer";
            this.lblResPelRutaTrailer.Size = new System.Drawing.Size(328, 36);
            this.lblResPelRutaTrailer.TabIndex = 55;
            // 
            // wmpResPelTrailerPlayer
            // 
            this.wmpResPelTrailerPlayer.Enabled = true;
            this.wmpResPelTrailerPlayer.Location = new System.Drawing.Point(1, 1);
            this.wmpResPelTrailerPlayer.Name = "wmpResPelTrailerPlayer";
            this.wmpResPelTrailerPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wmpResPelTrailerPlayer.OcxState")));
            this.wmpResPelTrailerPlayer.Size = new System.Drawing.Size(328, 159);
            this.wmpResPelTrailerPlayer.TabIndex = 52;
            this.wmpResPelTrailerPlayer.ClickEvent += new AxWMPLib._WMPOCXEvents_ClickEventHandler(this.wmpResPelTrailerPlayer_ClickEvent);
            // 
            // lblResPelValSinopsis
            // 
            this.lblResPelValSinopsis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblResPelValSinopsis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelValSinopsis.Location = new System.Drawing.Point(733, 269);
            this.lblResPelValSinopsis.Name = "lblResPelValSinopsis";
            this.lblResPelValSinopsis.Size = new System.Drawing.Size(332, 72);
            this.lblResPelValSinopsis.TabIndex = 81;
            // 
            // lblResPelValActores
            // 
            this.lblResPelValActores.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblResPelValActores.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelValActores.Location = new System.Drawing.Point(20, 296);
            this.lblResPelValActores.Name = "lblResPelValActores";
            this.lblResPelValActores.Size = new System.Drawing.Size(328, 44);
            this.lblResPelValActores.TabIndex = 80;
            // 
            // lblResPelValDireccion
            // 
            this.lblResPelValDireccion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblResPelValDireccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelValDireccion.Location = new System.Drawing.Point(20, 256);
            this.lblResPelValDireccion.Name = "lblResPelValDireccion";
            this.lblResPelValDireccion.Size = new System.Drawing.Size(328, 18);
            this.lblResPelValDireccion.TabIndex = 79;
            // 
            // lblResPelValMusica
            // 
            this.lblResPelValMusica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblResPelValMusica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelValMusica.Location = new System.Drawing.Point(20, 214);
            this.lblResPelValMusica.Name = "lblResPelValMusica";
            this.lblResPelValMusica.Size = new System.Drawing.Size(328, 18);
            this.lblResPelValMusica.TabIndex = 78;
            // 
            // lblResPelValScript
            // 
            this.lblResPelValScript.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblResPelValScript.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelValScript.Location = new System.Drawing.Point(20, 174);
            this.lblResPelValScript.Name = "lblResPelValScript";
            this.lblResPelValScript.Size = new System.Drawing.Size(328, 18);
            this.lblResPelValScript.TabIndex = 77;
            // 
            // lblResPelValPais
            // 
            this.lblResPelValPais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblResPelValPais.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelValPais.Location = new System.Drawing.Point(21, 134);
            this.lblResPelValPais.Name = "lblResPelValPais";
            this.lblResPelValPais.Size = new System.Drawing.Size(328, 18);
            this.lblResPelValPais.TabIndex = 76;
            // 
            // lblResPelValGenero
            // 
            this.lblResPelValGenero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblResPelValGenero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelValGenero.Location = new System.Drawing.Point(21, 94);
            this.lblResPelValGenero.Name = "lblResPelValGenero";
            this.lblResPelValGenero.Size = new System.Drawing.Size(328, 18);
            this.lblResPelValGenero.TabIndex = 75;
            // 
            // lblResPelValDuracion
            // 
            this.lblResPelValDuracion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblResPelValDuracion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelValDuracion.Location = new System.Drawing.Point(106, 57);
            this.lblResPelValDuracion.Name = "lblResPelValDuracion";
            this.lblResPelValDuracion.Size = new System.Drawing.Size(74, 18);
            this.lblResPelValDuracion.TabIndex = 74;
            // 
            // lblResPelValScore
            // 
            this.lblResPelValScore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblResPelValScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelValScore.Location = new System.Drawing.Point(191, 57);
            this.lblResPelValScore.Name = "lblResPelValScore";
            this.lblResPelValScore.Size = new System.Drawing.Size(74, 18);
            this.lblResPelValScore.TabIndex = 73;
            // 
            // lblResPelValPuntuacion
            // 
            this.lblResPelValPuntuacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblResPelValPuntuacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelValPuntuacion.Location = new System.Drawing.Point(275, 57);
            this.lblResPelValPuntuacion.Name = "lblResPelValPuntuacion";
            this.lblResPelValPuntuacion.Size = new System.Drawing.Size(74, 18);
            this.lblResPelValPuntuacion.TabIndex = 72;
            // 
            // lblResPelValAnio
            // 
            this.lblResPelValAnio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblResPelValAnio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelValAnio.Location = new System.Drawing.Point(21, 57);
            this.lblResPelValAnio.Name = "lblResPelValAnio";
            this.lblResPelValAnio.Size = new System.Drawing.Size(74, 18);
            this.lblResPelValAnio.TabIndex = 71;
            // 
            // lblResPelSinopsisMsg
            // 
            this.lblResPelSinopsisMsg.AutoSize = true;
            this.lblResPelSinopsisMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelSinopsisMsg.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblResPelSinopsisMsg.Location = new System.Drawing.Point(782, 253);
            this.lblResPelSinopsisMsg.Name = "lblResPelSinopsisMsg";
            this.lblResPelSinopsisMsg.Size = new System.Drawing.Size(44, 13);
            this.lblResPelSinopsisMsg.TabIndex = 70;
            this.lblResPelSinopsisMsg.Text = "** Msg";
            this.lblResPelSinopsisMsg.Visible = false;
            // 
            // lblResPelYaExiste
            // 
            this.lblResPelYaExiste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelYaExiste.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblResPelYaExiste.Location = new System.Drawing.Point(444, 38);
            this.lblResPelYaExiste.Name = "lblResPelYaExiste";
            this.lblResPelYaExiste.Size = new System.Drawing.Size(130, 13);
            this.lblResPelYaExiste.TabIndex = 69;
            this.lblResPelYaExiste.Text = "Ya generada**";
            this.lblResPelYaExiste.Visible = false;
            // 
            // lblResPelTrailer
            // 
            this.lblResPelTrailer.AutoSize = true;
            this.lblResPelTrailer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelTrailer.Location = new System.Drawing.Point(732, 38);
            this.lblResPelTrailer.Name = "lblResPelTrailer";
            this.lblResPelTrailer.Size = new System.Drawing.Size(68, 13);
            this.lblResPelTrailer.TabIndex = 68;
            this.lblResPelTrailer.Text = "Vea el trailer:";
            // 
            // lblResPelSinopsis
            // 
            this.lblResPelSinopsis.AutoSize = true;
            this.lblResPelSinopsis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelSinopsis.Location = new System.Drawing.Point(730, 253);
            this.lblResPelSinopsis.Name = "lblResPelSinopsis";
            this.lblResPelSinopsis.Size = new System.Drawing.Size(49, 13);
            this.lblResPelSinopsis.TabIndex = 66;
            this.lblResPelSinopsis.Text = "Sinópsis:";
            // 
            // panelResPelFormato
            // 
            this.panelResPelFormato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(173)))), ((int)(((byte)(252)))));
            this.panelResPelFormato.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelResPelFormato.Controls.Add(this.lblResPelFormatoSalida);
            this.panelResPelFormato.Location = new System.Drawing.Point(627, 54);
            this.panelResPelFormato.Name = "panelResPelFormato";
            this.panelResPelFormato.Size = new System.Drawing.Size(88, 37);
            this.panelResPelFormato.TabIndex = 63;
            // 
            // lblResPelFormatoSalida
            // 
            this.lblResPelFormatoSalida.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelFormatoSalida.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelFormatoSalida.Location = new System.Drawing.Point(1, 5);
            this.lblResPelFormatoSalida.Name = "lblResPelFormatoSalida";
            this.lblResPelFormatoSalida.Size = new System.Drawing.Size(84, 15);
            this.lblResPelFormatoSalida.TabIndex = 88;
            this.lblResPelFormatoSalida.Text = "Without DRM";
            // 
            // lblResPelFormato
            // 
            this.lblResPelFormato.AutoSize = true;
            this.lblResPelFormato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelFormato.Location = new System.Drawing.Point(624, 38);
            this.lblResPelFormato.Name = "lblResPelFormato";
            this.lblResPelFormato.Size = new System.Drawing.Size(78, 13);
            this.lblResPelFormato.TabIndex = 62;
            this.lblResPelFormato.Text = "Formato salida:";
            // 
            // lblResPelGenero
            // 
            this.lblResPelGenero.AutoSize = true;
            this.lblResPelGenero.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelGenero.Location = new System.Drawing.Point(18, 78);
            this.lblResPelGenero.Name = "lblResPelGenero";
            this.lblResPelGenero.Size = new System.Drawing.Size(45, 13);
            this.lblResPelGenero.TabIndex = 60;
            this.lblResPelGenero.Text = "Género:";
            // 
            // lblResPelActores
            // 
            this.lblResPelActores.AutoSize = true;
            this.lblResPelActores.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelActores.Location = new System.Drawing.Point(18, 280);
            this.lblResPelActores.Name = "lblResPelActores";
            this.lblResPelActores.Size = new System.Drawing.Size(46, 13);
            this.lblResPelActores.TabIndex = 57;
            this.lblResPelActores.Text = "Actores:";
            // 
            // lblResPelDireccion
            // 
            this.lblResPelDireccion.AutoSize = true;
            this.lblResPelDireccion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelDireccion.Location = new System.Drawing.Point(17, 239);
            this.lblResPelDireccion.Name = "lblResPelDireccion";
            this.lblResPelDireccion.Size = new System.Drawing.Size(55, 13);
            this.lblResPelDireccion.TabIndex = 55;
            this.lblResPelDireccion.Text = "Dirección:";
            // 
            // lblResPelMusica
            // 
            this.lblResPelMusica.AutoSize = true;
            this.lblResPelMusica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelMusica.Location = new System.Drawing.Point(17, 198);
            this.lblResPelMusica.Name = "lblResPelMusica";
            this.lblResPelMusica.Size = new System.Drawing.Size(44, 13);
            this.lblResPelMusica.TabIndex = 53;
            this.lblResPelMusica.Text = "Música:";
            // 
            // lblResPelScript
            // 
            this.lblResPelScript.AutoSize = true;
            this.lblResPelScript.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelScript.Location = new System.Drawing.Point(18, 158);
            this.lblResPelScript.Name = "lblResPelScript";
            this.lblResPelScript.Size = new System.Drawing.Size(37, 13);
            this.lblResPelScript.TabIndex = 51;
            this.lblResPelScript.Text = "Script:";
            // 
            // lblResPelDuracion
            // 
            this.lblResPelDuracion.AutoSize = true;
            this.lblResPelDuracion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelDuracion.Location = new System.Drawing.Point(103, 39);
            this.lblResPelDuracion.Name = "lblResPelDuracion";
            this.lblResPelDuracion.Size = new System.Drawing.Size(53, 13);
            this.lblResPelDuracion.TabIndex = 49;
            this.lblResPelDuracion.Text = "Duración:";
            // 
            // lblResPelScore
            // 
            this.lblResPelScore.AutoSize = true;
            this.lblResPelScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelScore.Location = new System.Drawing.Point(188, 39);
            this.lblResPelScore.Name = "lblResPelScore";
            this.lblResPelScore.Size = new System.Drawing.Size(38, 13);
            this.lblResPelScore.TabIndex = 47;
            this.lblResPelScore.Text = "Score:";
            // 
            // lblResPelPuntuacion
            // 
            this.lblResPelPuntuacion.AutoSize = true;
            this.lblResPelPuntuacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelPuntuacion.Location = new System.Drawing.Point(272, 39);
            this.lblResPelPuntuacion.Name = "lblResPelPuntuacion";
            this.lblResPelPuntuacion.Size = new System.Drawing.Size(64, 13);
            this.lblResPelPuntuacion.TabIndex = 45;
            this.lblResPelPuntuacion.Text = "Puntuación:";
            // 
            // lblResPelAnio
            // 
            this.lblResPelAnio.AutoSize = true;
            this.lblResPelAnio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelAnio.Location = new System.Drawing.Point(19, 39);
            this.lblResPelAnio.Name = "lblResPelAnio";
            this.lblResPelAnio.Size = new System.Drawing.Size(29, 13);
            this.lblResPelAnio.TabIndex = 43;
            this.lblResPelAnio.Text = "Año:";
            // 
            // lblResPelValID
            // 
            this.lblResPelValID.Font = new System.Drawing.Font("Ebrima", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelValID.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblResPelValID.Location = new System.Drawing.Point(20, 9);
            this.lblResPelValID.Name = "lblResPelValID";
            this.lblResPelValID.Size = new System.Drawing.Size(93, 20);
            this.lblResPelValID.TabIndex = 42;
            // 
            // lblResPelValNombre
            // 
            this.lblResPelValNombre.Font = new System.Drawing.Font("Ebrima", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResPelValNombre.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblResPelValNombre.Location = new System.Drawing.Point(119, 9);
            this.lblResPelValNombre.Name = "lblResPelValNombre";
            this.lblResPelValNombre.Size = new System.Drawing.Size(462, 20);
            this.lblResPelValNombre.TabIndex = 41;
            // 
            // lblResPelPais
            // 
            this.lblResPelPais.AutoSize = true;
            this.lblResPelPais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblResPelPais.Location = new System.Drawing.Point(18, 118);
            this.lblResPelPais.Name = "lblResPelPais";
            this.lblResPelPais.Size = new System.Drawing.Size(32, 13);
            this.lblResPelPais.TabIndex = 39;
            this.lblResPelPais.Text = "País:";
            // 
            // pbResPelValPortada
            // 
            this.pbResPelValPortada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbResPelValPortada.Image = global::GeneradorDeContenidosVIdeo.Properties.Resources.bgP;
            this.pbResPelValPortada.Location = new System.Drawing.Point(374, 54);
            this.pbResPelValPortada.Name = "pbResPelValPortada";
            this.pbResPelValPortada.Size = new System.Drawing.Size(239, 287);
            this.pbResPelValPortada.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbResPelValPortada.TabIndex = 59;
            this.pbResPelValPortada.TabStop = false;
            // 
            // lblProcessStatus
            // 
            this.lblProcessStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(129)))), ((int)(((byte)(210)))));
            this.lblProcessStatus.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessStatus.ForeColor = System.Drawing.Color.White;
            this.lblProcessStatus.Location = new System.Drawing.Point(8, 456);
            this.lblProcessStatus.Name = "lblProcessStatus";
            this.lblProcessStatus.Size = new System.Drawing.Size(1098, 23);
            this.lblProcessStatus.TabIndex = 3;
            this.lblProcessStatus.Text = "News";
            // 
            // progressBarProcess
            // 
            this.progressBarProcess.ForeColor = System.Drawing.Color.Green;
            this.progressBarProcess.Location = new System.Drawing.Point(7, 482);
            this.progressBarProcess.Name = "progressBarProcess";
            this.progressBarProcess.Size = new System.Drawing.Size(1099, 13);
            this.progressBarProcess.TabIndex = 4;
            this.progressBarProcess.Visible = false;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // timerGenerando
            // 
            this.timerGenerando.Interval = 200;
            this.timerGenerando.Tick += new System.EventHandler(this.timerGenerando_Tick);
            // 
            // lblMainTotalPeliculas
            // 
            this.lblMainTotalPeliculas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(145)))), ((int)(((byte)(53)))));
            this.lblMainTotalPeliculas.ForeColor = System.Drawing.Color.White;
            this.lblMainTotalPeliculas.Location = new System.Drawing.Point(482, 512);
            this.lblMainTotalPeliculas.Name = "lblMainTotalPeliculas";
            this.lblMainTotalPeliculas.Size = new System.Drawing.Size(120, 15);
            this.lblMainTotalPeliculas.TabIndex = 7;
            this.lblMainTotalPeliculas.Text = "Total películas:";
            this.lblMainTotalPeliculas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPubTotalFiles
            // 
            this.lblPubTotalFiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(165)))), ((int)(((byte)(61)))));
            this.lblPubTotalFiles.ForeColor = System.Drawing.Color.White;
            this.lblPubTotalFiles.Location = new System.Drawing.Point(602, 512);
            this.lblPubTotalFiles.Name = "lblPubTotalFiles";
            this.lblPubTotalFiles.Size = new System.Drawing.Size(70, 15);
            this.lblPubTotalFiles.TabIndex = 8;
            // 
            // lblPubTotalSize
            // 
            this.lblPubTotalSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(165)))), ((int)(((byte)(61)))));
            this.lblPubTotalSize.ForeColor = System.Drawing.Color.White;
            this.lblPubTotalSize.Location = new System.Drawing.Point(602, 532);
            this.lblPubTotalSize.Name = "lblPubTotalSize";
            this.lblPubTotalSize.Size = new System.Drawing.Size(70, 15);
            this.lblPubTotalSize.TabIndex = 10;
            // 
            // lblMainTotalTamanio
            // 
            this.lblMainTotalTamanio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(145)))), ((int)(((byte)(53)))));
            this.lblMainTotalTamanio.ForeColor = System.Drawing.Color.White;
            this.lblMainTotalTamanio.Location = new System.Drawing.Point(482, 532);
            this.lblMainTotalTamanio.Name = "lblMainTotalTamanio";
            this.lblMainTotalTamanio.Size = new System.Drawing.Size(120, 15);
            this.lblMainTotalTamanio.TabIndex = 9;
            this.lblMainTotalTamanio.Text = "Tamaño total cont:";
            this.lblMainTotalTamanio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalSizeUnidad
            // 
            this.lblTotalSizeUnidad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(165)))), ((int)(((byte)(61)))));
            this.lblTotalSizeUnidad.ForeColor = System.Drawing.Color.White;
            this.lblTotalSizeUnidad.Location = new System.Drawing.Point(602, 572);
            this.lblTotalSizeUnidad.Name = "lblTotalSizeUnidad";
            this.lblTotalSizeUnidad.Size = new System.Drawing.Size(70, 15);
            this.lblTotalSizeUnidad.TabIndex = 14;
            // 
            // lblMainTotalLibre
            // 
            this.lblMainTotalLibre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(145)))), ((int)(((byte)(53)))));
            this.lblMainTotalLibre.ForeColor = System.Drawing.Color.White;
            this.lblMainTotalLibre.Location = new System.Drawing.Point(482, 572);
            this.lblMainTotalLibre.Name = "lblMainTotalLibre";
            this.lblMainTotalLibre.Size = new System.Drawing.Size(120, 15);
            this.lblMainTotalLibre.TabIndex = 13;
            this.lblMainTotalLibre.Text = "Espacio (Libre) Unidad:";
            this.lblMainTotalLibre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalCapacidadUnidad
            // 
            this.lblTotalCapacidadUnidad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(165)))), ((int)(((byte)(61)))));
            this.lblTotalCapacidadUnidad.ForeColor = System.Drawing.Color.White;
            this.lblTotalCapacidadUnidad.Location = new System.Drawing.Point(602, 552);
            this.lblTotalCapacidadUnidad.Name = "lblTotalCapacidadUnidad";
            this.lblTotalCapacidadUnidad.Size = new System.Drawing.Size(70, 15);
            this.lblTotalCapacidadUnidad.TabIndex = 12;
            // 
            // lblMainTotalUnidad
            // 
            this.lblMainTotalUnidad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(145)))), ((int)(((byte)(53)))));
            this.lblMainTotalUnidad.ForeColor = System.Drawing.Color.White;
            this.lblMainTotalUnidad.Location = new System.Drawing.Point(482, 552);
            this.lblMainTotalUnidad.Name = "lblMainTotalUnidad";
            this.lblMainTotalUnidad.Size = new System.Drawing.Size(120, 15);
            this.lblMainTotalUnidad.TabIndex = 11;
            this.lblMainTotalUnidad.Text = "Espacio (Total) Unidad:";
            this.lblMainTotalUnidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPubFinal
            // 
            this.lblPubFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(145)))), ((int)(((byte)(53)))));
            this.lblPubFinal.ForeColor = System.Drawing.Color.White;
            this.lblPubFinal.Location = new System.Drawing.Point(482, 592);
            this.lblPubFinal.Name = "lblPubFinal";
            this.lblPubFinal.Size = new System.Drawing.Size(170, 15);
            this.lblPubFinal.TabIndex = 16;
            // 
            // txtPubMSG
            // 
            this.txtPubMSG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(69)))), ((int)(((byte)(220)))));
            this.txtPubMSG.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPubMSG.ForeColor = System.Drawing.Color.White;
            this.txtPubMSG.Location = new System.Drawing.Point(695, 512);
            this.txtPubMSG.Multiline = true;
            this.txtPubMSG.Name = "txtPubMSG";
            this.txtPubMSG.ReadOnly = true;
            this.txtPubMSG.Size = new System.Drawing.Size(190, 96);
            this.txtPubMSG.TabIndex = 18;
            this.txtPubMSG.Text = "Info.";
            // 
            // lblTGT
            // 
            this.lblTGT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(149)))), ((int)(((byte)(253)))));
            this.lblTGT.ForeColor = System.Drawing.Color.White;
            this.lblTGT.Location = new System.Drawing.Point(1018, 532);
            this.lblTGT.Name = "lblTGT";
            this.lblTGT.Size = new System.Drawing.Size(79, 15);
            this.lblTGT.TabIndex = 21;
            this.lblTGT.Text = "00:00:00";
            this.lblTGT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTGL
            // 
            this.lblTGL.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.lblTGL.ForeColor = System.Drawing.Color.White;
            this.lblTGL.Location = new System.Drawing.Point(908, 532);
            this.lblTGL.Name = "lblTGL";
            this.lblTGL.Size = new System.Drawing.Size(110, 15);
            this.lblTGL.TabIndex = 20;
            this.lblTGL.Text = "Transcurrido:";
            this.lblTGL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnGenerar
            // 
            this.btnGenerar.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnGenerar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerar.ForeColor = System.Drawing.Color.White;
            this.btnGenerar.Location = new System.Drawing.Point(907, 553);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(190, 36);
            this.btnGenerar.TabIndex = 22;
            this.btnGenerar.Text = "Generar película";
            this.btnGenerar.UseVisualStyleBackColor = false;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // lblGenerando
            // 
            this.lblGenerando.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(173)))), ((int)(((byte)(252)))));
            this.lblGenerando.ForeColor = System.Drawing.Color.Black;
            this.lblGenerando.Location = new System.Drawing.Point(904, 592);
            this.lblGenerando.Name = "lblGenerando";
            this.lblGenerando.Size = new System.Drawing.Size(125, 13);
            this.lblGenerando.TabIndex = 23;
            this.lblGenerando.Text = "Iniciamos...";
            this.lblGenerando.Visible = false;
            // 
            // ofdArchVidBuscarPelicula
            // 
            this.ofdArchVidBuscarPelicula.Filter = "Todos|*.mp4";
            // 
            // ofdArchVidBuscarTrailer
            // 
            this.ofdArchVidBuscarTrailer.Filter = "Todos|*.mp4";
            // 
            // ofdArchSubtBuscarIdioma
            // 
            this.ofdArchSubtBuscarIdioma.Filter = "Todos|*.vtt";
            // 
            // timerTranscurrido
            // 
            this.timerTranscurrido.Interval = 1000;
            this.timerTranscurrido.Tick += new System.EventHandler(this.timerTranscurrido_Tick);
            // 
            // timerBuscando
            // 
            this.timerBuscando.Interval = 50;
            this.timerBuscando.Tick += new System.EventHandler(this.timerBuscando_Tick);
            // 
            // lblStarDer
            // 
            this.lblStarDer.AutoSize = true;
            this.lblStarDer.BackColor = System.Drawing.Color.SkyBlue;
            this.lblStarDer.ForeColor = System.Drawing.Color.Lime;
            this.lblStarDer.Location = new System.Drawing.Point(1103, 27);
            this.lblStarDer.Name = "lblStarDer";
            this.lblStarDer.Size = new System.Drawing.Size(11, 13);
            this.lblStarDer.TabIndex = 26;
            this.lblStarDer.Text = "*";
            // 
            // lblStarIzq
            // 
            this.lblStarIzq.AutoSize = true;
            this.lblStarIzq.BackColor = System.Drawing.Color.SkyBlue;
            this.lblStarIzq.ForeColor = System.Drawing.Color.Lime;
            this.lblStarIzq.Location = new System.Drawing.Point(1, 27);
            this.lblStarIzq.Name = "lblStarIzq";
            this.lblStarIzq.Size = new System.Drawing.Size(11, 13);
            this.lblStarIzq.TabIndex = 27;
            this.lblStarIzq.Text = "*";
            // 
            // ofdInfoPelBuscarImgPortada
            // 
            this.ofdInfoPelBuscarImgPortada.Filter = "Todos|*.jpg";
            // 
            // ofdInfoPelBuscarImgSmallImg
            // 
            this.ofdInfoPelBuscarImgSmallImg.Filter = "Todos|*.jpg";
            // 
            // ofdInfoPelBuscarImgTrailerImg
            // 
            this.ofdInfoPelBuscarImgTrailerImg.Filter = "Todos|*.jpg";
            // 
            // pbOpenExplorer
            // 
            this.pbOpenExplorer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(189)))), ((int)(((byte)(74)))));
            this.pbOpenExplorer.BackgroundImage = global::GeneradorDeContenidosVIdeo.Properties.Resources.iconExplorer;
            this.pbOpenExplorer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbOpenExplorer.Location = new System.Drawing.Point(657, 593);
            this.pbOpenExplorer.Name = "pbOpenExplorer";
            this.pbOpenExplorer.Size = new System.Drawing.Size(14, 13);
            this.pbOpenExplorer.TabIndex = 25;
            this.pbOpenExplorer.TabStop = false;
            this.pbOpenExplorer.Click += new System.EventHandler(this.pbOpenExplorer_Click);
            // 
            // pbTiempoGenerar
            // 
            this.pbTiempoGenerar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(173)))), ((int)(((byte)(252)))));
            this.pbTiempoGenerar.Location = new System.Drawing.Point(900, 504);
            this.pbTiempoGenerar.Name = "pbTiempoGenerar";
            this.pbTiempoGenerar.Size = new System.Drawing.Size(205, 110);
            this.pbTiempoGenerar.TabIndex = 19;
            this.pbTiempoGenerar.TabStop = false;
            // 
            // pbMsg
            // 
            this.pbMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(100)))), ((int)(((byte)(226)))));
            this.pbMsg.Location = new System.Drawing.Point(687, 504);
            this.pbMsg.Name = "pbMsg";
            this.pbMsg.Size = new System.Drawing.Size(205, 110);
            this.pbMsg.TabIndex = 17;
            this.pbMsg.TabStop = false;
            // 
            // pbLogoMain
            // 
            this.pbLogoMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbLogoMain.BackgroundImage")));
            this.pbLogoMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbLogoMain.Location = new System.Drawing.Point(7, 504);
            this.pbLogoMain.Name = "pbLogoMain";
            this.pbLogoMain.Size = new System.Drawing.Size(130, 27);
            this.pbLogoMain.TabIndex = 6;
            this.pbLogoMain.TabStop = false;
            // 
            // pbInfostorage
            // 
            this.pbInfostorage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(189)))), ((int)(((byte)(74)))));
            this.pbInfostorage.Location = new System.Drawing.Point(474, 504);
            this.pbInfostorage.Name = "pbInfostorage";
            this.pbInfostorage.Size = new System.Drawing.Size(205, 110);
            this.pbInfostorage.TabIndex = 5;
            this.pbInfostorage.TabStop = false;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(136, 519);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(45, 13);
            this.lblVersion.TabIndex = 28;
            this.lblVersion.Text = "1.4.wb2";
            // 
            // wb2ResPelTrailer
            // 
            this.wb2ResPelTrailer.AllowExternalDrop = true;
            this.wb2ResPelTrailer.CreationProperties = null;
            this.wb2ResPelTrailer.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wb2ResPelTrailer.Location = new System.Drawing.Point(0, 0);
            this.wb2ResPelTrailer.Name = "wb2ResPelTrailer";
            this.wb2ResPelTrailer.Size = new System.Drawing.Size(344, 196);
            this.wb2ResPelTrailer.TabIndex = 40;
            this.wb2ResPelTrailer.ZoomFactor = 1D;
            // 
            // wb2ArchVidTrailer
            // 
            this.wb2ArchVidTrailer.AllowExternalDrop = true;
            this.wb2ArchVidTrailer.CreationProperties = null;
            this.wb2ArchVidTrailer.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wb2ArchVidTrailer.Location = new System.Drawing.Point(0, 0);
            this.wb2ArchVidTrailer.Name = "wb2ArchVidTrailer";
            this.wb2ArchVidTrailer.Size = new System.Drawing.Size(408, 258);
            this.wb2ArchVidTrailer.TabIndex = 62;
            this.wb2ArchVidTrailer.ZoomFactor = 1D;
            // 
            // panelArchVidWMPTrailer
            // 
            this.panelArchVidWMPTrailer.BackColor = System.Drawing.Color.Transparent;
            this.panelArchVidWMPTrailer.Controls.Add(this.pbArchVidLimitsTrailer);
            this.panelArchVidWMPTrailer.Controls.Add(this.btnArchVidTrailerLimpiar);
            this.panelArchVidWMPTrailer.Controls.Add(this.btnArchVidTrailerParar);
            this.panelArchVidWMPTrailer.Controls.Add(this.btnArchVidTrailerPausa);
            this.panelArchVidWMPTrailer.Controls.Add(this.btnArchVidTrailerReproducir);
            this.panelArchVidWMPTrailer.Controls.Add(this.lblArchVidRutaTrailer);
            this.panelArchVidWMPTrailer.Controls.Add(this.btnArchVidTrailerCargar);
            this.panelArchVidWMPTrailer.Controls.Add(this.wmpArchVidTrailerPlayer);
            this.panelArchVidWMPTrailer.Controls.Add(this.wbArchVidTrailer);
            this.panelArchVidWMPTrailer.Location = new System.Drawing.Point(440, 26);
            this.panelArchVidWMPTrailer.Name = "panelArchVidWMPTrailer";
            this.panelArchVidWMPTrailer.Size = new System.Drawing.Size(408, 320);
            this.panelArchVidWMPTrailer.TabIndex = 68;
            this.panelArchVidWMPTrailer.Visible = false;
            // 
            // pbArchVidLimitsTrailer
            // 
            this.pbArchVidLimitsTrailer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbArchVidLimitsTrailer.BackgroundImage")));
            this.pbArchVidLimitsTrailer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbArchVidLimitsTrailer.Location = new System.Drawing.Point(222, 225);
            this.pbArchVidLimitsTrailer.Name = "pbArchVidLimitsTrailer";
            this.pbArchVidLimitsTrailer.Size = new System.Drawing.Size(180, 31);
            this.pbArchVidLimitsTrailer.TabIndex = 59;
            this.pbArchVidLimitsTrailer.TabStop = false;
            // 
            // btnArchVidTrailerLimpiar
            // 
            this.btnArchVidTrailerLimpiar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnArchVidTrailerLimpiar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArchVidTrailerLimpiar.ForeColor = System.Drawing.Color.White;
            this.btnArchVidTrailerLimpiar.Location = new System.Drawing.Point(331, 261);
            this.btnArchVidTrailerLimpiar.Name = "btnArchVidTrailerLimpiar";
            this.btnArchVidTrailerLimpiar.Size = new System.Drawing.Size(77, 25);
            this.btnArchVidTrailerLimpiar.TabIndex = 58;
            this.btnArchVidTrailerLimpiar.Text = "Limpiar";
            this.btnArchVidTrailerLimpiar.UseVisualStyleBackColor = false;
            this.btnArchVidTrailerLimpiar.Click += new System.EventHandler(this.btnArchVidTrailerLimpiar_Click);
            // 
            // btnArchVidTrailerParar
            // 
            this.btnArchVidTrailerParar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnArchVidTrailerParar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArchVidTrailerParar.ForeColor = System.Drawing.Color.White;
            this.btnArchVidTrailerParar.Location = new System.Drawing.Point(249, 261);
            this.btnArchVidTrailerParar.Name = "btnArchVidTrailerParar";
            this.btnArchVidTrailerParar.Size = new System.Drawing.Size(77, 25);
            this.btnArchVidTrailerParar.TabIndex = 57;
            this.btnArchVidTrailerParar.Text = "Parar";
            this.btnArchVidTrailerParar.UseVisualStyleBackColor = false;
            this.btnArchVidTrailerParar.Click += new System.EventHandler(this.btnArchVidTrailerParar_Click);
            // 
            // btnArchVidTrailerPausa
            // 
            this.btnArchVidTrailerPausa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnArchVidTrailerPausa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArchVidTrailerPausa.ForeColor = System.Drawing.Color.White;
            this.btnArchVidTrailerPausa.Location = new System.Drawing.Point(166, 261);
            this.btnArchVidTrailerPausa.Name = "btnArchVidTrailerPausa";
            this.btnArchVidTrailerPausa.Size = new System.Drawing.Size(77, 25);
            this.btnArchVidTrailerPausa.TabIndex = 56;
            this.btnArchVidTrailerPausa.Text = "Pausa";
            this.btnArchVidTrailerPausa.UseVisualStyleBackColor = false;
            this.btnArchVidTrailerPausa.Click += new System.EventHandler(this.btnArchVidTrailerPausa_Click);
            // 
            // btnArchVidTrailerReproducir
            // 
            this.btnArchVidTrailerReproducir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnArchVidTrailerReproducir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArchVidTrailerReproducir.ForeColor = System.Drawing.Color.White;
            this.btnArchVidTrailerReproducir.Location = new System.Drawing.Point(83, 261);
            this.btnArchVidTrailerReproducir.Name = "btnArchVidTrailerReproducir";
            this.btnArchVidTrailerReproducir.Size = new System.Drawing.Size(77, 25);
            this.btnArchVidTrailerReproducir.TabIndex = 55;
            this.btnArchVidTrailerReproducir.Text = "Reproducir";
            this.btnArchVidTrailerReproducir.UseVisualStyleBackColor = false;
            this.btnArchVidTrailerReproducir.Click += new System.EventHandler(this.btnArchVidTrailerReproducir_Click);
            // 
            // lblArchVidRutaTrailer
            // 
            this.lblArchVidRutaTrailer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArchVidRutaTrailer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblArchVidRutaTrailer.Location = new System.Drawing.Point(4, 289);
            this.lblArchVidRutaTrailer.Name = "lblArchVidRutaTrailer";
            this.lblArchVidRutaTrailer.Size = new System.Drawing.Size(372, 31);
            this.lblArchVidRutaTrailer.TabIndex = 54;
            this.lblArchVidRutaTrailer.Text = "Ruta trailer";
            // 
            // btnArchVidTrailerCargar
            // 
            this.btnArchVidTrailerCargar.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnArchVidTrailerCargar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnArchVidTrailerCargar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArchVidTrailerCargar.ForeColor = System.Drawing.Color.White;
            this.btnArchVidTrailerCargar.Location = new System.Drawing.Point(1, 261);
            this.btnArchVidTrailerCargar.Name = "btnArchVidTrailerCargar";
            this.btnArchVidTrailerCargar.Size = new System.Drawing.Size(77, 25);
            this.btnArchVidTrailerCargar.TabIndex = 53;
            this.btnArchVidTrailerCargar.Text = "** Cargar";
            this.btnArchVidTrailerCargar.UseVisualStyleBackColor = false;
            this.btnArchVidTrailerCargar.Click += new System.EventHandler(this.btnArchVidTrailerCargar_Click);
            // 
            // wmpArchVidTrailerPlayer
            // 
            this.wmpArchVidTrailerPlayer.Enabled = true;
            this.wmpArchVidTrailerPlayer.Location = new System.Drawing.Point(0, 1);
            this.wmpArchVidTrailerPlayer.Name = "wmpArchVidTrailerPlayer";
            this.wmpArchVidTrailerPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wmpArchVidTrailerPlayer.OcxState")));
            this.wmpArchVidTrailerPlayer.Size = new System.Drawing.Size(404, 259);
            this.wmpArchVidTrailerPlayer.TabIndex = 52;
            // 
            // wbArchVidTrailer
            // 
            this.wbArchVidTrailer.Location = new System.Drawing.Point(206, 29);
            this.wbArchVidTrailer.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbArchVidTrailer.Name = "wbArchVidTrailer";
            this.wbArchVidTrailer.Size = new System.Drawing.Size(180, 110);
            this.wbArchVidTrailer.TabIndex = 39;
            this.wbArchVidTrailer.Visible = false;
            // 
            // frmContenidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.ClientSize = new System.Drawing.Size(1114, 624);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblStarIzq);
            this.Controls.Add(this.lblStarDer);
            this.Controls.Add(this.pbOpenExplorer);
            this.Controls.Add(this.lblGenerando);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.lblTGT);
            this.Controls.Add(this.lblTGL);
            this.Controls.Add(this.pbTiempoGenerar);
            this.Controls.Add(this.txtPubMSG);
            this.Controls.Add(this.pbMsg);
            this.Controls.Add(this.lblPubFinal);
            this.Controls.Add(this.lblTotalSizeUnidad);
            this.Controls.Add(this.lblMainTotalLibre);
            this.Controls.Add(this.lblTotalCapacidadUnidad);
            this.Controls.Add(this.lblMainTotalUnidad);
            this.Controls.Add(this.lblPubTotalSize);
            this.Controls.Add(this.lblMainTotalTamanio);
            this.Controls.Add(this.lblPubTotalFiles);
            this.Controls.Add(this.lblMainTotalPeliculas);
            this.Controls.Add(this.pbLogoMain);
            this.Controls.Add(this.pbInfostorage);
            this.Controls.Add(this.progressBarProcess);
            this.Controls.Add(this.lblProcessStatus);
            this.Controls.Add(this.tabsPelicula);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.menuStripContenidos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripContenidos;
            this.Name = "frmContenidos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movies creator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmContenidos_FormClosing);
            this.Load += new System.EventHandler(this.frmContenidos_Load);
            this.menuStripContenidos.ResumeLayout(false);
            this.menuStripContenidos.PerformLayout();
            this.tabsPelicula.ResumeLayout(false);
            this.tabPeliculaBuscar.ResumeLayout(false);
            this.tabPeliculaBuscar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPeliculaPortada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeliculas)).EndInit();
            this.tabPeliculaInfo.ResumeLayout(false);
            this.tabPeliculaInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wb2InfoPelTrailer)).EndInit();
            this.panelInfoPelImgsUsr.ResumeLayout(false);
            this.panelInfoPelImgsUsr.PerformLayout();
            this.panelInfoPelImgsPel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoPelPortada)).EndInit();
            this.panelInfoPelFormato.ResumeLayout(false);
            this.panelInfoPelFormato.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoPelContTrailer)).EndInit();
            this.tabPeliculaArchivos.ResumeLayout(false);
            this.tabPeliculaArchivos.PerformLayout();
            this.panelArchVidWBTrailer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbArchVidLimitsPelicula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmpArchVidPeliculaPlayer)).EndInit();
            this.tabPeliculaSubTitulos.ResumeLayout(false);
            this.tabPeliculaSubTitulos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArchSubtFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArchSubtOriginal)).EndInit();
            this.tabPeliculaResumen.ResumeLayout(false);
            this.tabPeliculaResumen.PerformLayout();
            this.panelResPelWBTrailer.ResumeLayout(false);
            this.panelResPelWMPTrailer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wmpResPelTrailerPlayer)).EndInit();
            this.panelResPelFormato.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbResPelValPortada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpenExplorer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTiempoGenerar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfostorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wb2ResPelTrailer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wb2ArchVidTrailer)).EndInit();
            this.panelArchVidWMPTrailer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbArchVidLimitsTrailer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmpArchVidTrailerPlayer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
