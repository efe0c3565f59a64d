using AxWMPLib;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using WMPLib;
using static System.Net.Mime.MediaTypeNames;

namespace GeneradorDeContenidosVIdeo
{
    public partial class frmContenidos : Form
    {
        #region "Variables"

        private static BackgroundWorker worker = new BackgroundWorker();
        private static AutoResetEvent resetEvent = new AutoResetEvent(false);
        private delegate void TextBoxDelegate(string message);
        /// <summary>
        /// Two-letter prefixes of the subtitles added on the subtitles tab, which become the JSON's
        /// subs; gen_Funciones keeps its own separate list with the same name.
        /// </summary>
        protected static List<string> langvttsNames = new List<string>();

        #endregion
    }
}
