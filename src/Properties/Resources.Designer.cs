namespace GARROLIO.Properties
{
    /// <summary>
    /// The program's images (blank placeholders), from Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("GARROLIO.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap area_enable { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("area_enable"); } }
        internal static global::System.Drawing.Bitmap area_disable { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("area_disable"); } }
        internal static global::System.Drawing.Bitmap table_enable { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("table_enable"); } }
        internal static global::System.Drawing.Bitmap table_disable { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("table_disable"); } }
        internal static global::System.Drawing.Bitmap delete { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("delete"); } }
        internal static global::System.Drawing.Bitmap printer { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("printer"); } }
    }
}
