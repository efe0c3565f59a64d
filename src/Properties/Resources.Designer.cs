namespace GeneradorDeContenidosVIdeo.Properties
{
    /// <summary>
    /// Recursos de la aplicación (imágenes de Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("GeneradorDeContenidosVIdeo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap bgP
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bgP"); }
        }

        internal static global::System.Drawing.Bitmap iconExplorer
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconExplorer"); }
        }
    }
}
