using System.Runtime.Serialization.Json;
using System.Windows.Forms;

namespace GeneradorDeContenidosVIdeo
{
    /// <summary>
    /// Holds no members, so the genFunc instance built in frmContenidos carries no state and offers
    /// no calls.
    /// </summary>
    public class gen_Funciones
    {
    }
}
