using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebviewDesktop
{
    /// <summary>
    /// Local page for the WebView2 trailer views: http://localhost:&lt;port&gt;/ answers, in the
    /// background, a page that embeds the YouTube player of the trailer's key filling the view.
    /// </summary>
    class LocalServer
    {
        /// <summary>
        /// A loopback TCP port that is free right now.
        /// </summary>
        public int GetFreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Start(string key, int port)
        {
            string html = "<!doctype html><html><head><meta charset='utf-8' /><style>html,body{margin:0;height:100%;overflow:hidden;}iframe{width:100%;height:100%;border:0;}</style></head>" +
                "<body><iframe src='https://www.youtube.com/embed/" + key + "' allow='autoplay; encrypted-media' allowfullscreen></iframe></body></html>";
            byte[] pagina = Encoding.UTF8.GetBytes(html);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();

            Thread servidor = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    context.Response.ContentType = "text/html; charset=utf-8";
                    context.Response.ContentLength64 = pagina.Length;
                    context.Response.OutputStream.Write(pagina, 0, pagina.Length);
                    context.Response.Close();
                }
            });
            servidor.IsBackground = true;
            servidor.Start();
        }
    }
}
