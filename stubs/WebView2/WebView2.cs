// Stand-in for the WebView2 WinForms control (Microsoft.Web.WebView2.WinForms.WebView2 and
// Microsoft.Web.WebView2.Core.CoreWebView2Environment). The real package needs a Windows-only
// native DLL, so under Mono this plain control renders no page: it keeps the Source it is sent
// to, or the string page it is given, and shows which as text. Only the members the program calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2Environment
    {
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control, ISupportInitialize
    {
        private Uri source;

        public bool AllowExternalDrop { get; set; }
        public object CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get; set; } = Color.White;
        public double ZoomFactor { get; set; } = 1D;

        /// <summary>The HTML last given to NavigateToString; null once Source is set.</summary>
        public string PageContent { get; private set; }

        public Uri Source
        {
            get { return source; }
            set { source = value; PageContent = null; Invalidate(); }
        }

        public Task EnsureCoreWebView2Async(Core.CoreWebView2Environment environment = null)
        {
            return Task.FromResult(0);
        }

        public void NavigateToString(string htmlContent)
        {
            source = new Uri("about:blank");
            PageContent = htmlContent;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string texto = PageContent != null ? "(HTML page, " + PageContent.Length + " chars)" : Convert.ToString(source);
            e.Graphics.Clear(DefaultBackgroundColor);
            e.Graphics.DrawString(texto, Font, Brushes.Black, ClientRectangle);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
