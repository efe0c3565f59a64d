using System.Runtime.Serialization.Json;
using System.Windows.Forms;

namespace GeneradorDeContenidosVIdeo
{
    partial class gen_Funciones
    {
    }
}
