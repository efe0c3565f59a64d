using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using GeneradorDeContenidosVIdeo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeneradorDeContenidosVIdeo.Tests
{
    /// <summary>
    /// The program's settings for the tests: the work folders in a temporary folder, the tools of
    /// the checkout, and the TMDb replacement started on a free loopback port with 2 results a page.
    /// Set before the program reads any of them.
    /// </summary>
    static class Entorno
    {
        public static readonly string Raiz;
        public static readonly string Trabajo;
        /// <summary>A work folder given relative to the checkout, from a plain folder name, as the shipped settings give them.</summary>
        public static readonly string Relativo;
        static readonly string Salida = Path.GetDirectoryName(new Uri(typeof(Entorno).Assembly.CodeBase).LocalPath);
        static readonly Dictionary<string, string> ajustes = new Dictionary<string, string>();

        static Entorno()
        {
            Raiz = Salida;
            while (!File.Exists(Path.Combine(Raiz, "GeneradorDeContenidosVIdeo.slnx")))
                Raiz = Path.GetDirectoryName(Raiz.TrimEnd('/'));
            Directory.SetCurrentDirectory(Raiz);
            // Mono's file dialog opens in the desktop folder and fails when it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            Trabajo = Path.Combine(Path.GetTempPath(), "generador-tests-" + Process.GetCurrentProcess().Id) + "/";
            Relativo = Salida.Substring(Raiz.Length + 1) + "/generador-tests-" + Process.GetCurrentProcess().Id + "/";

            int puerto = PuertoLibre();
            var tmdb = Process.Start(new ProcessStartInfo("mono", Path.Combine(Salida, "TmdbServer.exe") + " " + puerto + " 2")
            { UseShellExecute = false, RedirectStandardOutput = true });
            tmdb.StandardOutput.ReadLine();
            // The program reads lan.txt and its pictures next to the running executable, which
            // under the test runner is the test host; they are put there for the run.
            var copiados = new System.Collections.Generic.List<string>();
            foreach (string dato in Directory.GetFiles(Salida, "*.png").Concat(new[] { Path.Combine(Salida, "lan.txt") }))
            {
                string destino = Path.Combine(Application.StartupPath, Path.GetFileName(dato));
                if (!File.Exists(destino)) copiados.Add(destino);
                File.Copy(dato, destino, true);
            }
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                tmdb.Kill();
                Directory.Delete(Trabajo, true);
                Directory.Delete(Path.Combine(Raiz, Relativo), true);
                copiados.ForEach(File.Delete);
            };

            ajustes["Titulo"] = "Generador de pruebas";
            ajustes["Nombre"] = "Movies creator";
            ajustes["rutaPython"] = "/usr/bin/python3";
            foreach (string carpeta in new[] { "rutaOrigen", "rutaDestino", "rutaKeys", "rutaFinal" })
            {
                ajustes[carpeta] = Trabajo + carpeta + "/";
                Directory.CreateDirectory(ajustes[carpeta]);
            }
            Directory.CreateDirectory(Relativo);
            ajustes["rutaStuff"] = Raiz + "/src/stuff/";
            ajustes["rutaBin"] = Raiz + "/stubs/bento4/";
            ajustes["rutaUtils"] = Raiz + "/stubs/bento4/";
            ajustes["rutaSquashfs_tools"] = "/usr/bin/";
            ajustes["rutaFfmpeg"] = Raiz + "/src/ffmpeg/";
            ajustes["rutaYtd"] = Raiz + "/stubs/";
            ajustes["urlApi"] = "http://127.0.0.1:" + puerto + "/3/";
            ajustes["urlImg"] = "http://localhost:" + puerto + "/t/p/";
            Guardar();
        }

        public static string Ajuste(string clave) { return ConfigurationManager.AppSettings[clave]; }

        /// <summary>A loopback TCP port that is free now.</summary>
        public static int PuertoLibre()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int puerto = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return puerto;
        }

        /// <summary>Changes one setting; the windows opened after it read the new value.</summary>
        public static void Ajustar(string clave, string valor)
        {
            // Funciones and gen_Funciones read their settings once, for the whole run: the first ones.
            foreach (string clase in new[] { "Funciones", "gen_Funciones" })
                RuntimeHelpers.RunClassConstructor(typeof(frmContenidos).Assembly.GetType("GeneradorDeContenidosVIdeo." + clase).TypeHandle);
            ajustes[clave] = valor;
            Guardar();
        }

        static void Guardar()
        {
            // The test host reads its configuration file: the settings are written there.
            string archivo = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            var config = new XElement("configuration", new XElement("appSettings",
                ajustes.Select(a => new XElement("add", new XAttribute("key", a.Key), new XAttribute("value", a.Value)))));
            config.Save(archivo);
            // Mono's RefreshSection does not read the file again: its cached configuration is dropped.
            object sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            sistema.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sistema, null);
        }

        /// <summary>A file of the given size in the temporary folder.</summary>
        public static string Archivo(string nombre, long bytes)
        {
            string ruta = Trabajo + nombre;
            using (var f = File.Create(ruta)) f.SetLength(bytes);
            return ruta;
        }
    }

    /// <summary>
    /// The program's window on a UI thread, as Program.Main shows it, with what a test needs
    /// to act on it: its private members, its message boxes and its file dialogs.
    /// </summary>
    sealed class Ventana : IDisposable
    {
        public frmContenidos Form;
        private const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// One UI thread for the whole run: Mono posts every WinForms synchronization context
        /// callback (PictureBox.LoadAsync, WebClient events) to the first UI thread it saw.
        /// </summary>
        private static Control hiloUI;

        public Ventana()
        {
            Entorno.Ajuste("rutaFinal");
            if (hiloUI == null)
            {
                var listo = new ManualResetEvent(false);
                var hilo = new Thread(() =>
                {
                    hiloUI = new Control();
                    hiloUI.CreateControl();
                    listo.Set();
                    Application.Run();
                });
                hilo.SetApartmentState(ApartmentState.STA);
                hilo.IsBackground = true;
                hilo.Start();
                listo.WaitOne();
            }
            var cargada = new ManualResetEvent(false);
            hiloUI.Invoke((Action)(() =>
            {
                Form = new frmContenidos();
                Form.Shown += (s, e) => cargada.Set();
                Form.Show();
            }));
            Assert.True(cargada.WaitOne(60000), "the window did not open");
            Get<System.Collections.Generic.List<string>>("langvttsNames").Clear();
        }

        public T Get<T>(string nombre) { return (T)En(() => typeof(frmContenidos).GetField(nombre, Privado).GetValue(Form)); }
        public void Set(string nombre, object valor) { En(() => typeof(frmContenidos).GetField(nombre, Privado).SetValue(Form, valor)); }
        public string Texto(string control) { return En(() => Get<Control>(control).Text); }

        public object Llamar(string metodo, params object[] args)
        {
            return En(() => typeof(frmContenidos).GetMethod(metodo, Privado).Invoke(Form, args));
        }

        /// <summary>Raises a handler without waiting for it, for handlers that open a modal box.</summary>
        public IAsyncResult Lanzar(string metodo, params object[] args)
        {
            return Form.BeginInvoke((Action)(() => typeof(frmContenidos).GetMethod(metodo, Privado).Invoke(Form, args)));
        }

        public void Click(string handler) { Llamar(handler, Form, EventArgs.Empty); }

        public T En<T>(Func<T> f) { return (T)Form.Invoke(f); }
        public void En(Action a) { Form.Invoke(a); }

        public static void Esperar(Func<bool> condicion, int ms = 60000, [CallerFilePath] string archivo = "", [CallerLineNumber] int linea = 0)
        {
            var reloj = Stopwatch.StartNew();
            while (!condicion())
            {
                Assert.True(reloj.ElapsedMilliseconds < ms, "timed out waiting at " + Path.GetFileName(archivo) + ":" + linea);
                Thread.Sleep(50);
            }
        }

        static Form Abierto(string tipo)
        {
            return Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.GetType().FullName.Contains(tipo) && f.Visible);
        }

        /// <summary>Waits for a message box, answers it and returns its text.</summary>
        public static string Mensaje(DialogResult respuesta = DialogResult.OK, int ms = 60000)
        {
            Form caja = null;
            Esperar(() => (caja = Abierto("MessageBoxForm")) != null, ms);
            string texto = (string)caja.GetType().GetField("msgbox_text", Privado).GetValue(caja);
            // Its own button: a box shown off the UI thread may miss a first answer.
            MethodInfo boton = caja.GetType().GetMethod(respuesta == DialogResult.OK ? "OkClick" : respuesta + "Click", Privado);
            var reloj = Stopwatch.StartNew();
            while (Application.OpenForms.Cast<Form>().ToArray().Contains(caja))
            {
                Assert.True(reloj.ElapsedMilliseconds < ms, "the message box did not close: " + texto);
                caja.BeginInvoke((Action)(() => boton.Invoke(caja, new object[] { caja, EventArgs.Empty })));
                Thread.Sleep(500);
            }
            return texto;
        }

        public static bool HayMensaje() { return Abierto("MessageBoxForm") != null; }

        /// <summary>Picks a file in the file dialog that the handler opens, as the user types it.</summary>
        public void Elegir(string dialogo, string handler, string ruta)
        {
            var ofd = Get<FileDialog>(dialogo);
            ofd.InitialDirectory = Path.GetDirectoryName(ruta);
            IAsyncResult clic = Lanzar(handler, Form, EventArgs.Empty);
            Form ventana = null;
            Esperar(() => (ventana = Abierto("DialogForm")) != null);
            Thread.Sleep(500);
            ventana.BeginInvoke((Action)(() =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Privado).GetValue(ofd)).Text = ruta;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Privado).Invoke(ofd, new object[] { null, EventArgs.Empty });
            }));
            // The handler goes on after the dialog: done, or showing a message.
            Esperar(() => clic.IsCompleted || HayMensaje());
        }

        public void Dispose()
        {
            hiloUI.Invoke((Action)(() => Form.Dispose()));
        }
    }
}
