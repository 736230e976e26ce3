namespace Custom.FPManager.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx: its texts are read by name through ResourceManager.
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
                    resourceMan = new global::System.Resources.ResourceManager("Custom.FPManager.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap err
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("err"); }
        }

        internal static global::System.Drawing.Bitmap info
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("info"); }
        }
    }
}
