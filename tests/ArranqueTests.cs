/*
 * Checks that the main window starts from its settings, its lan.txt texts and the folders it
 * manages. Before the window opens, the test edits one lan.txt entry, leaves a stray file in
 * rutaOrigen, rutaDestino and rutaKeys, and fills rutaFinal with two .movie files and one other
 * file. The assertions then read back the title, the tab and menu texts, the tab icons, the
 * emptied folders and the publication totals. The finally block puts lan.txt back and empties
 * rutaFinal, so later tests start from the usual state.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GeneradorDeContenidosVIdeo.Tests
{
    public class ArranqueTests
    {
        [Fact]
        public void LaVentanaAbreConSusAjustesTextosYAlmacenamiento()
        {
            Entorno.Ajuste("rutaFinal");
            string lan = Path.Combine(Application.StartupPath, "lan.txt");
            string original = File.ReadAllText(lan);
            // Changing the text behind the key tabControlBuscar makes the check on
            // tabPeliculaBuscar prove that the tab reads its caption from lan.txt when the window
            // opens.
            File.WriteAllText(lan, original.Replace("tabControlBuscar#Buscar película", "tabControlBuscar#Paso 1: buscar"));
            // Each of these folders gets a file here, and the window is expected to have emptied
            // all three by the time it is shown.
            foreach (string carpeta in new[] { "rutaOrigen", "rutaDestino", "rutaKeys" })
                File.WriteAllText(Entorno.Ajuste(carpeta) + "resto.tmp", "x");
            foreach (string viejo in Directory.GetFiles(Entorno.Ajuste("rutaFinal"))) File.Delete(viejo);
            File.WriteAllBytes(Entorno.Ajuste("rutaFinal") + "100000001.movie", new byte[1024]);
            File.WriteAllBytes(Entorno.Ajuste("rutaFinal") + "100000002.movie", new byte[2048]);
            File.WriteAllBytes(Entorno.Ajuste("rutaFinal") + "otro.txt", new byte[4096]);
            try
            {
                using (var v = new Ventana())
                {
                    Assert.Equal("Generador de pruebas", v.En(() => v.Form.Text));
                    Assert.Equal("Paso 1: buscar", v.Texto("tabPeliculaBuscar"));
                    Assert.Equal("Información general", v.Texto("tabPeliculaInfo"));
                    Assert.Equal("&Archivo", v.En(() => v.Get<ToolStripMenuItem>("tsmiArchivo").Text));
                    Assert.Equal(5, v.En(() => v.Get<TabControl>("tabsPelicula").ImageList.Images.Count));
                    foreach (string carpeta in new[] { "rutaOrigen", "rutaDestino", "rutaKeys" })
                        Assert.Empty(Directory.GetFileSystemEntries(Entorno.Ajuste(carpeta)));
                    // otro.txt is not counted: only the two .movie files are, so 1024 + 2048 =
                    // 3072 bytes is shown as 3 KB.
                    Assert.Equal("2", v.Texto("lblPubTotalFiles"));
                    Assert.Equal("3 KB", v.Texto("lblPubTotalSize"));
                    Assert.Equal(Entorno.Ajuste("rutaFinal"), v.Texto("lblPubFinal"));
                    Assert.EndsWith("B", v.Texto("lblTotalCapacidadUnidad"));
                    // The disk capacity ends in a byte unit and must differ from the total size of
                    // the files, so the two labels cannot be showing the same value.
                    Assert.NotEqual(v.Texto("lblTotalCapacidadUnidad"), v.Texto("lblTotalSizeUnidad"));
                }
            }
            finally
            {
                File.WriteAllText(lan, original);
                foreach (string viejo in Directory.GetFiles(Entorno.Ajuste("rutaFinal"))) File.Delete(viejo);
            }
        }
    }
}
