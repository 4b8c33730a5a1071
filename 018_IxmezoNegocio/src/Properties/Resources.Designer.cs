namespace Ixmezo.Negocio.Properties
{
    /// <summary>
    /// The images of the business layer's own dialogs, read from its embedded Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Ixmezo.Negocio.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Industria
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Industria"); }
        }
    }
}
