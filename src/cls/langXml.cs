/*
 * Loads the program's interface text from a downloaded XML language file, applies it to Windows
 * Forms controls, and keeps message strings for later use. defLan fetches the document and stores
 * only its first lang element in xml_lang. Each defLan* method then parses that string again,
 * picks one section by XPath, and copies its child texts by position into the Text or HeaderText
 * of controls, which are looked up by name across the owning form. definirMsgApp copies named
 * message elements into private fields, and the get_ methods return those fields, so the getters
 * give empty strings until it has run. Call defLan first; while xml_lang is still empty, every
 * other method downloads the file again on its own.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GeneradorDeContenidosVIdeo.cls {
    /// <summary>
    /// Nothing here is static, so each instance downloads, parses and keeps its own copy of the
    /// language text and messages.
    /// </summary>
    class langXml
    {
        /// <summary>
        /// Used only for _download_txt, which fetches lang.xml again whenever xml_lang is still
        /// empty.
        /// </summary>
        private Funciones Func = new Funciones();

        /// <summary>
        /// Filled only by definirMsgApp. Most are read from the msg/alert element;
        /// appMsgConfirmProcesar, appMsgConDRM, appMsgSinDRM and appMsgWeb are read from msg
        /// itself. Each keeps its empty initial value until the read for it succeeds.
        /// </summary>
        private string appMsgFaltaPelicula = "";
        private string appMsgNoPelicula = "";
        private string appMsgFaltaArchivosSubt = "";
        private string appMsgFaltaSelArchivosSubt = "";
        private string appMsgFaltaIdioma = "";
        private string appMsgSubtYaExiste = "";
        private string appMsgServicio = "";
        private string appMsgCompletarDatosSelPel = "";
        private string appMsgCompletarDatosSelSal = "";
        private string appMsgImgInvalido = "";
        private string appMsgCompletarDatosSelDat = "";
        private string appMsgCompletarDatosAddPel = "";
        private string appMsgCompletarDatosSizePel = "";
        private string appMsgCompletarDatosSizeTra = "";
        private string appMsgConfirmProcesar = "";
        private string appMsgTerminar = "";
        private string appMsgConfirmSalir = "";
        private string appMsgNoSalir = "";
        private string appMsgConDRM = "";
        private string appMsgSinDRM = "";
        private string appMsgWeb = "";

        /// <summary>
        /// Read by definirMsgApp from direct children of msg with the same element names; they are
        /// assigned before any alert field, so a failure in this group leaves every alert field
        /// untouched.
        /// </summary>
        private string msg_seleccioneIdioma = "";
        private string msg_buscandoUnMoment = "";
        private string msg_buscar = "";
        private string msg_listar = "";
        private string msg_coincid = "";
        private string msg_yagenerada = "";
        private string msg_eslapeli = "";
        private string msg_nohaysnps = "";
        private string msg_generando = "";
        private string msg_prociniciando = "";
        private string msg_procobtimgs = "";
        private string msg_procobtsubt = "";
        private string msg_procobttra = "";
        private string msg_procProc = "";
        private string msg_proclimor = "";
        private string msg_proclimde = "";
        private string msg_proclimke = "";
        private string msg_procgener = "";
        private string msg_procttot = "";

        /// <summary>
        /// The XML of the first &lt;lang&gt; element, not the whole downloaded document. Every
        /// defLan* method passes this value to LoadXml and then queries paths starting at //lang.
        /// </summary>
        private string xml_lang = "";

        //Buscar un control por nombre en el formulario que contiene al control dado
        private Control buscarControl(Control origen, string nombre)
        {
            // FindForm gives the form that contains the control, or null when the control is not
            // on one; the search then starts at the control itself, so it covers only that
            // control's descendants.
            Control raiz = origen.FindForm() ?? origen;
            // The search is recursive and covers the whole form, not just the tab or panel passed
            // in. When two controls share a name, the first match found gets the text.
            // rbInfoPelConDRM and lblArchVidTrailerTipo are each set by two methods, so whichever
            // runs last decides their final text.
            Control[] encontrados = raiz.Controls.Find(nombre, true);
            // A missing name yields a new Label that belongs to no parent, so the caller's Text
            // assignment is silently dropped instead of throwing.
            return encontrados.Length > 0 ? encontrados[0] : new Label();
        }

        //Definir el lenguaje
        public bool defLan()
        {
            // A new document is built on each call, and nothing parsed here outlives the call
            // except the string stored in xml_lang.
            XmlDocument xmlLang = new XmlDocument();
            string strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            // An empty download result means nothing is parsed; the method reports false and any
            // earlier xml_lang value stays in place.
            if (strLang == "")
                return false;
            try
            {
                // Malformed XML throws here and is caught below, so the caller sees false rather
                // than an exception.
                xmlLang.LoadXml(strLang);
                XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang");
                // Only the first lang element is kept, as serialized XML. Because that element
                // becomes the root of every later parse, the //lang/... paths in the other methods
                // still resolve. Any sibling lang elements are dropped. A document without lang
                // gives a null entry from the list indexer, and the OuterXml access then throws
                // and is caught.
                this.xml_lang = xmlListTitle[0].OuterXml;

                return true;
            }
            catch (Exception ex)
            {
                // Reached on parse failure or a missing lang element; xml_lang keeps its previous
                // value, so later calls fall back to downloading again.
                return false;
            }
        }

        //Poner los lenguajes en el formulario FORM
        public void defLanForm(Form myForm)
        {
            XmlDocument xmlLang = new XmlDocument();
            // Reads the cached element first; the download below runs only while defLan has not
            // yet stored anything.
            string strLang = this.xml_lang;
            // Every defLan* method repeats this fallback, so each call made while xml_lang is
            // empty triggers its own download.
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            // This call has no try around it, so empty or malformed text makes LoadXml throw
            // straight to the caller. The same holds in every defLan* method below.
            xmlLang.LoadXml(strLang);
            XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Titulo");
            // Only the first Titulo under main is used. If there is none, the null entry from the
            // indexer makes this line throw.
            myForm.Text = xmlListTitle[0].InnerText;
        }

        //Poner los lenguajes en el formulario Menu
        public void defLanMenu(MenuStrip myMenu)
        {
            // The menu's own name selects the XML section, so the method works only for the menu
            // names listed in the switch.
            string sName = myMenu.Name;
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            xmlLang.LoadXml(strLang);
            XmlNodeList xmlListTitle = null;

            // Only menuStripContenidos selects a section. For any other menu xmlListTitle stays
            // null, and the first item below whose name matches a case throws a
            // NullReferenceException.
            switch (sName)
            {
                case "menuStripContenidos": xmlListTitle = xmlLang.SelectNodes("//lang/body/main"); break;
            }
            // Only the second level is relabeled, that is, the dropdown entries under each
            // top-level item; the top-level items themselves are left unchanged.
            foreach (ToolStripMenuItem menuItem in myMenu.Items)
            {
                // The foreach types each top-level entry as ToolStripMenuItem, so every entry in
                // Items must be of that type for the cast to succeed.
                foreach (ToolStripItem itemMenu in menuItem.DropDownItems)
                {
                    string iName = itemMenu.Name;
                    switch (iName)
                    {
                        // ChildNodes counts every child node of main, not just elements. Adding,
                        // removing or reordering a child in the XML shifts every label after it.
                        // InnerText also joins the text of all descendants of that child.
                        case "tsmiArchivo": itemMenu.Text = xmlListTitle[0].ChildNodes[1].InnerText + ':'; break;
                        case "tsmiNuevo": itemMenu.Text = xmlListTitle[0].ChildNodes[2].InnerText; break;
                        case "tsmiAbrir": itemMenu.Text = xmlListTitle[0].ChildNodes[3].InnerText; break;
                        case "tsmiSalir": itemMenu.Text = xmlListTitle[0].ChildNodes[4].InnerText; break;
                        // Group captions get a colon appended: if child 5 holds the text Edit, the
                        // item shows Edit:. The same applies to Archivo, Contenidos and Ayuda.
                        case "tsmiEdicion": itemMenu.Text = xmlListTitle[0].ChildNodes[5].InnerText + ':'; break;
                        case "tsmiBuscar": itemMenu.Text = xmlListTitle[0].ChildNodes[6].InnerText; break;
                        case "tsmiReemplazar": itemMenu.Text = xmlListTitle[0].ChildNodes[7].InnerText; break;
                        case "tsmiCategorias": itemMenu.Text = xmlListTitle[0].ChildNodes[8].InnerText; break;
                        case "tsmiContenidos": itemMenu.Text = xmlListTitle[0].ChildNodes[9].InnerText + ':'; break;
                        case "tsmiAyuda": itemMenu.Text = xmlListTitle[0].ChildNodes[10].InnerText + ':'; break;
                        case "tsmiAcercaDe": itemMenu.Text = xmlListTitle[0].ChildNodes[11].InnerText; break;
                    }
                }
            }
        }

        //Poner los lenguajes en el formulario MenuItems
        public void defLanMenuItems(ToolStripMenuItem myMenu)
        {
            // The name of the parent item picks the section: Archivo, Editar, or main itself for
            // tsmiContenidos. Any other name leaves xmlListTitle null, and the first matching
            // dropdown entry then throws.
            string sName = myMenu.Name;
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            xmlLang.LoadXml(strLang);
            XmlNodeList xmlListTitle = null;

            switch (sName)
            {
                case "tsmiArchivo":     xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Archivo"); break;
                case "tsmiEdicion":     xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Editar"); break;
                case "tsmiContenidos":  xmlListTitle = xmlLang.SelectNodes("//lang/body/main"); break;
            }
            
            foreach (ToolStripItem itemMenu in myMenu.DropDownItems)
            {
                string iName = itemMenu.Name;
                switch (iName)
                {
                    // Indexes refer to the section chosen above, so tsmiNuevo and tsmiBuscar both
                    // read child 1, but from Archivo and Editar respectively.
                    case "tsmiNuevo": itemMenu.Text = xmlListTitle[0].ChildNodes[1].InnerText; break;
                    case "tsmiAbrir": itemMenu.Text = xmlListTitle[0].ChildNodes[2].InnerText; break;
                    case "tsmiSalir": itemMenu.Text = xmlListTitle[0].ChildNodes[3].InnerText; break;
                    case "tsmiBuscar": itemMenu.Text = xmlListTitle[0].ChildNodes[1].InnerText; break;
                    case "tsmiReemplazar": itemMenu.Text = xmlListTitle[0].ChildNodes[2].InnerText; break;
                    // Indexes 8, 10 and 11 match the positions defLanMenu reads from main, so
                    // these entries take their text from main's children when the parent is
                    // tsmiContenidos.
                    case "tsmiCategorias": itemMenu.Text = xmlListTitle[0].ChildNodes[8].InnerText; break;
                    case "tsmiAyuda": itemMenu.Text = xmlListTitle[0].ChildNodes[10].InnerText; break;
                    case "tsmiAcercaDe": itemMenu.Text = xmlListTitle[0].ChildNodes[11].InnerText; break;
                }
            }
        }

        //Poner los lenguajes en el formulario Tab
        public void defLanTab(TabControl myTab)
        {
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            xmlLang.LoadXml(strLang);
            // Texts are assigned by tab position, not by page name. Reordering the tab pages or
            // the Tabs children changes which caption lands on which page.
            XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Tabs");

            // Exactly five pages are relabeled. The control must have at least five pages, or
            // TabPages[4] throws; any pages beyond the fifth keep their own text.
            myTab.TabPages[0].Text = xmlListTitle[0].ChildNodes[0].InnerText;
            myTab.TabPages[1].Text = xmlListTitle[0].ChildNodes[1].InnerText;
            myTab.TabPages[2].Text = xmlListTitle[0].ChildNodes[2].InnerText;
            myTab.TabPages[3].Text = xmlListTitle[0].ChildNodes[3].InnerText;
            myTab.TabPages[4].Text = xmlListTitle[0].ChildNodes[4].InnerText;
        }

        //Poner los lenguajes en el formulario TabM 0 - Buscar
        public void defLanTabPageBus(TabPage myTab)
        {
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            xmlLang.LoadXml(strLang);
            // The section's first four children fill the search label, the search button, the
            // results label and the cover label, in that order.
            XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Tabs/TabPagesPelicula");

            buscarControl(myTab, "lblPeliculaBuscar").Text = xmlListTitle[0].ChildNodes[0].InnerText;
            buscarControl(myTab, "btnPeliculaBuscar").Text = xmlListTitle[0].ChildNodes[1].InnerText;
            buscarControl(myTab, "lblPeliculaResultados").Text = xmlListTitle[0].ChildNodes[2].InnerText;
            buscarControl(myTab, "lblPeliculaPortada").Text = xmlListTitle[0].ChildNodes[3].InnerText;
        }

        //Poner los lenguajes en el formulario TabM 0 - Buscar - dgvPeliculas
        public void defLanTabPageBusDGVPelicula(DataGridView dgv)
        {
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            xmlLang.LoadXml(strLang);
            // Columns are looked up by name, so the grid must define idL, Pelicula, Anio and
            // poster, and the section needs at least four children.
            XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Tabs/TabPagesPelicula/dgvPeliculas");

            dgv.Columns["idL"].HeaderText = xmlListTitle[0].ChildNodes[0].InnerText;
            dgv.Columns["Pelicula"].HeaderText = xmlListTitle[0].ChildNodes[1].InnerText;
            dgv.Columns["Anio"].HeaderText = xmlListTitle[0].ChildNodes[2].InnerText;
            dgv.Columns["poster"].HeaderText = xmlListTitle[0].ChildNodes[3].InnerText;
        }

        //Poner los lenguajes en el formulario TabM 1 - Informacion
        public void defLanTabPageInf(TabPage myTab)
        {
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            xmlLang.LoadXml(strLang);
            // This section needs at least 22 children, mapped by position: index 0 to lblInfoPelID
            // through index 21 to lblInfoPelMsgImgTrailerImg.
            XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Tabs/TabPagesInformacion");

            buscarControl(myTab, "lblInfoPelID").Text = xmlListTitle[0].ChildNodes[0].InnerText;
            buscarControl(myTab, "lblInfoPelNombre").Text = xmlListTitle[0].ChildNodes[1].InnerText;
            buscarControl(myTab, "lblInfoPelGenero").Text = xmlListTitle[0].ChildNodes[2].InnerText;
            buscarControl(myTab, "lblInfoPelPais").Text = xmlListTitle[0].ChildNodes[3].InnerText;
            buscarControl(myTab, "lblInfoPelAnio").Text = xmlListTitle[0].ChildNodes[4].InnerText;
            buscarControl(myTab, "lblInfoPelPuntuacion").Text = xmlListTitle[0].ChildNodes[5].InnerText;
            buscarControl(myTab, "lblInfoPelScore").Text = xmlListTitle[0].ChildNodes[6].InnerText;
            buscarControl(myTab, "lblInfoPelDuracion").Text = xmlListTitle[0].ChildNodes[7].InnerText;
            buscarControl(myTab, "lblInfoPelScript").Text = xmlListTitle[0].ChildNodes[8].InnerText;
            buscarControl(myTab, "lblInfoPelMusica").Text = xmlListTitle[0].ChildNodes[9].InnerText;
            buscarControl(myTab, "lblInfoPelDireccion").Text = xmlListTitle[0].ChildNodes[10].InnerText;
            buscarControl(myTab, "lblInfoPelActores").Text = xmlListTitle[0].ChildNodes[11].InnerText;
            buscarControl(myTab, "lblInfoPelTrailer").Text = xmlListTitle[0].ChildNodes[12].InnerText;
            buscarControl(myTab, "lblInfoPelSinopsis").Text = xmlListTitle[0].ChildNodes[13].InnerText;
            buscarControl(myTab, "lblInfoPelFormato").Text = xmlListTitle[0].ChildNodes[14].InnerText;
            // These radio buttons are also set by defLanTabPageInfFormatoSalida from its own
            // section. The form-wide search reaches the same controls, so the later call decides
            // the final text.
            buscarControl(myTab, "rbInfoPelConDRM").Text = xmlListTitle[0].ChildNodes[15].InnerText;
            buscarControl(myTab, "rbInfoPelSinDRM").Text = xmlListTitle[0].ChildNodes[16].InnerText;
            buscarControl(myTab, "rbInfoPelStreaming").Text = xmlListTitle[0].ChildNodes[17].InnerText;
            buscarControl(myTab, "lblInfoPelMsgImgPortada").Text = xmlListTitle[0].ChildNodes[18].InnerText;
            buscarControl(myTab, "lblInfoPelSubirImg").Text = xmlListTitle[0].ChildNodes[19].InnerText;
            buscarControl(myTab, "lblInfoPelMsgImgSmallImg").Text = xmlListTitle[0].ChildNodes[20].InnerText;
            buscarControl(myTab, "lblInfoPelMsgImgTrailerImg").Text = xmlListTitle[0].ChildNodes[21].InnerText;
        }

        //Poner los lenguajes en el formulario TabM 1 - W 2
        public void defLanTabPageInfSubirImgs(Panel myPanel)
        {
            string sName = myPanel.Name;
            // The panel name is used only for this trace, and Debug.WriteLine is compiled only
            // into builds that define DEBUG.
            Debug.WriteLine("pN: " + sName);
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            xmlLang.LoadXml(strLang);
            // SubirImagenes is looked up under TabPagesInformacion, so its first three children
            // label the three image upload buttons.
            XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Tabs/TabPagesInformacion/SubirImagenes");

            buscarControl(myPanel, "btnInfoPelImgCargarPortada").Text = xmlListTitle[0].ChildNodes[0].InnerText;
            buscarControl(myPanel, "btnInfoPelImgCargarSmallImg").Text = xmlListTitle[0].ChildNodes[1].InnerText;
            buscarControl(myPanel, "btnInfoPelImgCargarTrailerImg").Text = xmlListTitle[0].ChildNodes[2].InnerText;
        }

        //Poner los lenguajes en el formulario TabM 1 - W 1
        public void defLanTabPageInfFormatoSalida(Panel myPanel)
        {
            string sName = myPanel.Name;
            Debug.WriteLine("pN: " + sName);
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            xmlLang.LoadXml(strLang);
            // The same three radio buttons that defLanTabPageInf labels from indexes 15 to 17 are
            // labeled here from indexes 0 to 2 of FormatoSalida.
            XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Tabs/TabPagesInformacion/FormatoSalida");

            buscarControl(myPanel, "rbInfoPelConDRM").Text = xmlListTitle[0].ChildNodes[0].InnerText;
            buscarControl(myPanel, "rbInfoPelSinDRM").Text = xmlListTitle[0].ChildNodes[1].InnerText;
            buscarControl(myPanel, "rbInfoPelStreaming").Text = xmlListTitle[0].ChildNodes[2].InnerText;
        }

        //Poner los lenguajes en el formulario TabM 2 - Actualización
        public void defLanTabPageVid(TabPage myTab)
        {
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            xmlLang.LoadXml(strLang);
            // Indexes 2 to 6 are read twice, once for the movie buttons and once for the trailer
            // buttons, so the load, clear, stop, pause and play pairs always share their text.
            XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Tabs/TabPagesArchivosVideo");

            buscarControl(myTab, "lblArchVidPelicula").Text = xmlListTitle[0].ChildNodes[0].InnerText;
            // lblArchVidTrailerTipo is also set from SelectTrailerPanel child 0 by
            // defLanTabPageVidSelectTrailer; whichever method runs later wins.
            buscarControl(myTab, "lblArchVidTrailerTipo").Text = xmlListTitle[0].ChildNodes[1].InnerText;
            buscarControl(myTab, "btnArchVidPeliculaCargar").Text = xmlListTitle[0].ChildNodes[2].InnerText;
            buscarControl(myTab, "btnArchVidPeliculaLimpiar").Text = xmlListTitle[0].ChildNodes[3].InnerText;
            buscarControl(myTab, "btnArchVidPeliculaParar").Text = xmlListTitle[0].ChildNodes[4].InnerText;
            buscarControl(myTab, "btnArchVidPeliculaPausa").Text = xmlListTitle[0].ChildNodes[5].InnerText;
            buscarControl(myTab, "btnArchVidPeliculaReproducir").Text = xmlListTitle[0].ChildNodes[6].InnerText;
            buscarControl(myTab, "btnArchVidTrailerCargar").Text = xmlListTitle[0].ChildNodes[2].InnerText;
            buscarControl(myTab, "btnArchVidTrailerLimpiar").Text = xmlListTitle[0].ChildNodes[3].InnerText;
            buscarControl(myTab, "btnArchVidTrailerParar").Text = xmlListTitle[0].ChildNodes[4].InnerText;
            buscarControl(myTab, "btnArchVidTrailerPausa").Text = xmlListTitle[0].ChildNodes[5].InnerText;
            buscarControl(myTab, "btnArchVidTrailerReproducir").Text = xmlListTitle[0].ChildNodes[6].InnerText;
        }

        //Poner los lenguajes en el formulario TabM 2 - Actualización
        public void defLanTabPageVidSelectTrailer(Panel myPanel)
        {
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            xmlLang.LoadXml(strLang);
            // The panel is used only as the starting point of the search, and controls are found
            // across the whole form, so the five labels may sit outside the panel.
            XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Tabs/TabPagesArchivosVideo/SelectTrailerPanel");

            buscarControl(myPanel, "lblArchVidTrailerTipo").Text = xmlListTitle[0].ChildNodes[0].InnerText;
            buscarControl(myPanel, "lblArchVidMsgNoTrailer").Text = xmlListTitle[0].ChildNodes[1].InnerText;
            buscarControl(myPanel, "lblArchVidMsgBotonCargarTrail").Text = xmlListTitle[0].ChildNodes[2].InnerText;
            buscarControl(myPanel, "lblArchVidMsgBotonCargarPel").Text = xmlListTitle[0].ChildNodes[3].InnerText;
            buscarControl(myPanel, "lblArchVidMsgAqui").Text = xmlListTitle[0].ChildNodes[4].InnerText;
        }

        //Poner los lenguajes en el formulario TabM 3 - Actualización
        public void defLanTabPageSub(TabPage myTab)
        {
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            xmlLang.LoadXml(strLang);
            // The six children are assigned in order to the original-list label, language label,
            // load, remove, final-list label and add buttons.
            XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Tabs/TabPagesArchivosSubTitulos");

            buscarControl(myTab, "lblArchSubtOriginal").Text = xmlListTitle[0].ChildNodes[0].InnerText;
            buscarControl(myTab, "lblArchSubtIdioma").Text = xmlListTitle[0].ChildNodes[1].InnerText;
            buscarControl(myTab, "btnArchSubtCargar").Text = xmlListTitle[0].ChildNodes[2].InnerText;
            buscarControl(myTab, "btnArchSubtQuitar").Text = xmlListTitle[0].ChildNodes[3].InnerText;
            buscarControl(myTab, "lblArchSubtFinal").Text = xmlListTitle[0].ChildNodes[4].InnerText;
            buscarControl(myTab, "btnArchSubtAgregar").Text = xmlListTitle[0].ChildNodes[5].InnerText;
        }

        //Poner los lenguajes en el formulario TabM 3 - dgvArchSubtOriginal
        public void defLanTabPageSubDGVArchSubtOriginal(DataGridView dgv)
        {
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
            {
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            }
            xmlLang.LoadXml(strLang);
            // The grid must have columns archSubtOrigArch and archSubtOrigRuta, and
            // dgvSubtOriginal must have at least two children.
            XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Tabs/TabPagesArchivosSubTitulos/dgvSubtOriginal");
            
            dgv.Columns["archSubtOrigArch"].HeaderText = xmlListTitle[0].ChildNodes[0].InnerText;
            dgv.Columns["archSubtOrigRuta"].HeaderText = xmlListTitle[0].ChildNodes[1].InnerText;
        }

        //Poner los lenguajes en el formulario TabM 3 - dgvArchSubtFinal
        public void defLanTabPageSubDGVArchSubtFinal(DataGridView dgv)
        {
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
            {
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            }
            xmlLang.LoadXml(strLang);
            // The order of dgvSubtFinal's four children must match path, language, conversion file
            // and final file, because each is taken by index.
            XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Tabs/TabPagesArchivosSubTitulos/dgvSubtFinal");

            dgv.Columns["archSubtFinalRuta"].HeaderText = xmlListTitle[0].ChildNodes[0].InnerText;
            dgv.Columns["archSubtFinalIdioma"].HeaderText = xmlListTitle[0].ChildNodes[1].InnerText;
            dgv.Columns["archSubtConversionArch"].HeaderText = xmlListTitle[0].ChildNodes[2].InnerText;
            dgv.Columns["archSubtFinalArch"].HeaderText = xmlListTitle[0].ChildNodes[3].InnerText;
        }

        //Poner los lenguajes en el formulario TabM 4 - Resumen
        public void defLanTabPageRes(TabPage myTab)
        {
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            xmlLang.LoadXml(strLang);
            // This section needs at least 17 children. Indexes 0 to 13 follow the same field order
            // as TabPagesInformacion, but they are read from their own element.
            XmlNodeList xmlListTitle = xmlLang.SelectNodes("//lang/body/main/Tabs/TabPagesResumen");

            buscarControl(myTab, "lblResPelID").Text = xmlListTitle[0].ChildNodes[0].InnerText;
            buscarControl(myTab, "lblResPelNombre").Text = xmlListTitle[0].ChildNodes[1].InnerText;
            buscarControl(myTab, "lblResPelGenero").Text = xmlListTitle[0].ChildNodes[2].InnerText;
            buscarControl(myTab, "lblResPelPais").Text = xmlListTitle[0].ChildNodes[3].InnerText;
            buscarControl(myTab, "lblResPelAnio").Text = xmlListTitle[0].ChildNodes[4].InnerText;
            buscarControl(myTab, "lblResPelPuntuacion").Text = xmlListTitle[0].ChildNodes[5].InnerText;
            buscarControl(myTab, "lblResPelScore").Text = xmlListTitle[0].ChildNodes[6].InnerText;
            buscarControl(myTab, "lblResPelDuracion").Text = xmlListTitle[0].ChildNodes[7].InnerText;
            buscarControl(myTab, "lblResPelScript").Text = xmlListTitle[0].ChildNodes[8].InnerText;
            buscarControl(myTab, "lblResPelMusica").Text = xmlListTitle[0].ChildNodes[9].InnerText;
            buscarControl(myTab, "lblResPelDireccion").Text = xmlListTitle[0].ChildNodes[10].InnerText;
            buscarControl(myTab, "lblResPelActores").Text = xmlListTitle[0].ChildNodes[11].InnerText;
            buscarControl(myTab, "lblResPelTrailer").Text = xmlListTitle[0].ChildNodes[12].InnerText;
            buscarControl(myTab, "lblResPelSinopsis").Text = xmlListTitle[0].ChildNodes[13].InnerText;
            buscarControl(myTab, "lblResPelFormato").Text = xmlListTitle[0].ChildNodes[14].InnerText;
            buscarControl(myTab, "lblResPelFormatoSalida").Text = xmlListTitle[0].ChildNodes[15].InnerText;
            buscarControl(myTab, "lblResPelYaExiste").Text = xmlListTitle[0].ChildNodes[16].InnerText;
        }

        //Definir los mensajes
        public void definirMsgApp()
        {
            XmlDocument xmlLang = new XmlDocument();
            string strLang = this.xml_lang;
            if (strLang == "")
                strLang = Func._download_txt("https://contenidos.example/appContents/lang.xml");
            // This parse runs outside the try below, so bad XML reaches the caller, while missing
            // message elements do not.
            xmlLang.LoadXml(strLang);

            try
            {
                // Messages are read by element name with SelectSingleNode, not by position, so
                // reordering children in msg or alert changes nothing here.
                XmlNodeList xmlListMsg = xmlLang.SelectNodes("//lang/body/msg");

                // A missing element returns null, and its InnerText throws inside the try.
                // Assignment stops at that point: fields set earlier keep their new text and all
                // later ones keep their previous value.
                this.appMsgConfirmProcesar = xmlListMsg[0].SelectSingleNode("appMsgConfirmProcesar").InnerText;
                this.appMsgConDRM = xmlListMsg[0].SelectSingleNode("appMsgConDRM").InnerText;
                this.appMsgSinDRM = xmlListMsg[0].SelectSingleNode("appMsgSinDRM").InnerText;
                this.appMsgWeb = xmlListMsg[0].SelectSingleNode("appMsgWeb").InnerText;

                this.msg_seleccioneIdioma = xmlListMsg[0].SelectSingleNode("msg_seleccioneIdioma").InnerText;
                this.msg_buscandoUnMoment = xmlListMsg[0].SelectSingleNode("msg_buscandoUnMoment").InnerText;
                this.msg_buscar = xmlListMsg[0].SelectSingleNode("msg_buscar").InnerText;
                this.msg_listar = xmlListMsg[0].SelectSingleNode("msg_listar").InnerText;
                this.msg_coincid = xmlListMsg[0].SelectSingleNode("msg_coincid").InnerText;
                this.msg_yagenerada = xmlListMsg[0].SelectSingleNode("msg_yagenerada").InnerText;
                this.msg_eslapeli = xmlListMsg[0].SelectSingleNode("msg_eslapeli").InnerText;
                this.msg_nohaysnps = xmlListMsg[0].SelectSingleNode("msg_nohaysnps").InnerText;
                this.msg_generando = xmlListMsg[0].SelectSingleNode("msg_generando").InnerText;
                this.msg_prociniciando = xmlListMsg[0].SelectSingleNode("msg_prociniciando").InnerText;
                this.msg_procobtimgs = xmlListMsg[0].SelectSingleNode("msg_procobtimgs").InnerText;
                this.msg_procobtsubt = xmlListMsg[0].SelectSingleNode("msg_procobtsubt").InnerText;
                this.msg_procobttra = xmlListMsg[0].SelectSingleNode("msg_procobttra").InnerText;
                this.msg_procProc = xmlListMsg[0].SelectSingleNode("msg_procProc").InnerText;
                this.msg_proclimor = xmlListMsg[0].SelectSingleNode("msg_proclimor").InnerText;
                this.msg_proclimde = xmlListMsg[0].SelectSingleNode("msg_proclimde").InnerText;
                this.msg_proclimke = xmlListMsg[0].SelectSingleNode("msg_proclimke").InnerText;
                this.msg_procgener = xmlListMsg[0].SelectSingleNode("msg_procgener").InnerText;
                this.msg_procttot = xmlListMsg[0].SelectSingleNode("msg_procttot").InnerText;

                // alert is expected as a child of msg. If it is absent, the null entry from the
                // indexer throws on the first alert read, so every appMsgFalta and completion
                // field stays empty.
                XmlNodeList xmlListAlert = xmlLang.SelectNodes("//lang/body/msg/alert");

                this.appMsgFaltaPelicula = xmlListAlert[0].SelectSingleNode("appMsgFaltaPelicula").InnerText;
                this.appMsgNoPelicula = xmlListAlert[0].SelectSingleNode("appMsgNoPelicula").InnerText;
                this.appMsgFaltaArchivosSubt = xmlListAlert[0].SelectSingleNode("appMsgFaltaArchivosSubt").InnerText;
                this.appMsgFaltaSelArchivosSubt = xmlListAlert[0].SelectSingleNode("appMsgFaltaSelArchivosSubt").InnerText;
                this.appMsgFaltaIdioma = xmlListAlert[0].SelectSingleNode("appMsgFaltaIdioma").InnerText;
                this.appMsgSubtYaExiste = xmlListAlert[0].SelectSingleNode("appMsgSubtYaExiste").InnerText;
                this.appMsgServicio = xmlListAlert[0].SelectSingleNode("appMsgServicio").InnerText;
                this.appMsgCompletarDatosSelPel = xmlListAlert[0].SelectSingleNode("appMsgCompletarDatosSelPel").InnerText;
                this.appMsgCompletarDatosSelSal = xmlListAlert[0].SelectSingleNode("appMsgCompletarDatosSelSal").InnerText;
                this.appMsgImgInvalido = xmlListAlert[0].SelectSingleNode("appMsgImgInvalido").InnerText;
                this.appMsgCompletarDatosSelDat = xmlListAlert[0].SelectSingleNode("appMsgCompletarDatosSelDat").InnerText;
                this.appMsgCompletarDatosAddPel = xmlListAlert[0].SelectSingleNode("appMsgCompletarDatosAddPel").InnerText;
                this.appMsgCompletarDatosSizePel = xmlListAlert[0].SelectSingleNode("appMsgCompletarDatosSizePel").InnerText;
                this.appMsgCompletarDatosSizeTra = xmlListAlert[0].SelectSingleNode("appMsgCompletarDatosSizeTra").InnerText;
                this.appMsgTerminar = xmlListAlert[0].SelectSingleNode("appMsgTerminar").InnerText;
                this.appMsgConfirmSalir = xmlListAlert[0].SelectSingleNode("appMsgConfirmSalir").InnerText;
                this.appMsgNoSalir = xmlListAlert[0].SelectSingleNode("appMsgNoSalir").InnerText;
            }
            catch (Exception e)
            {
            }
        }

        //Obtener los mensajes

        public string get_appMsgFaltaPelicula()
        {
            // Each getter returns the field as it stands, so it gives an empty string before
            // definirMsgApp has run or when that field's element could not be read.
            return this.appMsgFaltaPelicula;
        }

        public string get_appMsgNoPelicula()
        {
            return this.appMsgNoPelicula;
        }

        public string get_appMsgFaltaArchivosSubt()
        {
            return this.appMsgFaltaArchivosSubt;
        }

        public string get_appMsgFaltaSelArchivosSubt()
        {
            return this.appMsgFaltaSelArchivosSubt;
        }

        public string get_appMsgFaltaIdioma()
        {
            return this.appMsgFaltaIdioma;
        }

        public string get_appMsgSubtYaExiste()
        {
            return this.appMsgSubtYaExiste;
        }

        public string get_appMsgServicio()
        {
            return this.appMsgServicio;
        }

        public string get_appMsgCompletarDatosSelPel()
        {
            return this.appMsgCompletarDatosSelPel;
        }

        public string get_appMsgCompletarDatosSelSal()
        {
            return this.appMsgCompletarDatosSelSal;
        }

        public string get_appMsgImgInvalido()
        {
            return this.appMsgImgInvalido;
        }

        public string get_appMsgCompletarDatosSelDat()
        {
            return this.appMsgCompletarDatosSelDat;
        }

        public string get_appMsgCompletarDatosAddPel()
        {
            return this.appMsgCompletarDatosAddPel;
        }

        public string get_appMsgCompletarDatosSizePel()
        {
            return this.appMsgCompletarDatosSizePel;
        }

        public string get_appMsgCompletarDatosSizeTra()
        {
            return this.appMsgCompletarDatosSizeTra;
        }

        public string get_appMsgConfirmProcesar()
        {
            return this.appMsgConfirmProcesar;
        }

        public string get_appMsgTerminar()
        {
            return this.appMsgTerminar;
        }

        public string get_appMsgConfirmSalir()
        {
            return this.appMsgConfirmSalir;
        }

        public string get_appMsgNoSalir()
        {
            return this.appMsgNoSalir;
        }



        /// <summary>
        /// These three fields come from msg directly rather than from alert, so a missing alert
        /// element does not affect them.
        /// </summary>
        public string get_appMsgConDRM()
        {
            return this.appMsgConDRM;
        }

        public string get_appMsgSinDRM()
        {
            return this.appMsgSinDRM;
        }

        public string get_appMsgWeb()
        {
            return this.appMsgWeb;
        }

        /// <summary>
        /// The msg_ getters are filled in the first pass of definirMsgApp; any of them can still be
        /// empty if an element before it in that method's order was missing.
        /// </summary>
        public string get_msg_seleccioneIdioma()
        {
            return this.msg_seleccioneIdioma;
        }

        public string get_msg_buscandoUnMoment()
        {
            return this.msg_buscandoUnMoment;
        }

        public string get_msg_buscar()
        {
            return this.msg_buscar;
        }

        public string get_msg_listar()
        {
            return this.msg_listar;
        }

        public string get_msg_coincid()
        {
            return this.msg_coincid;
        }

        public string get_msg_yagenerada()
        {
            return this.msg_yagenerada;
        }

        public string get_msg_eslapeli()
        {
            return this.msg_eslapeli;
        }

        public string get_msg_nohaysnps()
        {
            return this.msg_nohaysnps;
        }

        public string get_msg_generando()
        {
            return this.msg_generando;
        }

        /// <summary>
        /// The msg_proc getters are assigned in the order listed in definirMsgApp, so a missing
        /// msg_procobtimgs also leaves every msg_proc field after it empty.
        /// </summary>
        public string get_msg_prociniciando()
        {
            return this.msg_prociniciando;
        }

        public string get_msg_procobtimgs()
        {
            return this.msg_procobtimgs;
        }

        public string get_msg_procobtsubt()
        {
            return this.msg_procobtsubt;
        }

        public string get_msg_procobttra()
        {
            return this.msg_procobttra;
        }

        public string get_msg_procProc()
        {
            return this.msg_procProc;
        }

        public string get_msg_proclimor()
        {
            return this.msg_proclimor;
        }

        public string get_msg_proclimde()
        {
            return this.msg_proclimde;
        }

        public string get_msg_proclimke()
        {
            return this.msg_proclimke;
        }

        public string get_msg_procgener()
        {
            return this.msg_procgener;
        }

        /// <summary>
        /// msg_procttot is the last msg_ field assigned, so any earlier missing msg_ element leaves
        /// this getter returning an empty string.
        /// </summary>
        public string get_msg_procttot()
        {
            return this.msg_procttot;
        }

    }
}
