namespace IxveNo.Properties
{
    /// <summary>
    /// The strongly typed resources of Properties/Resources.resx: the status images of the
    /// perform grid.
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
                    resourceMan = new global::System.Resources.ResourceManager("IxveNo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap HAND
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HAND"); }
        }

        internal static System.Drawing.Bitmap CHECK
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CHECK"); }
        }

        internal static System.Drawing.Bitmap BUYBSTAT
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BUYBSTAT"); }
        }

        internal static System.Drawing.Bitmap ROLLED
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ROLLED"); }
        }
    }
}
