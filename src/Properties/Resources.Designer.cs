namespace ZALVATIA.Properties
{
    /// <summary>
    /// Strongly-typed access to the images of Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("ZALVATIA.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap error { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("error"); } }
        internal static System.Drawing.Bitmap info { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("info"); } }
        internal static System.Drawing.Bitmap testyobrazmaly { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("testyobrazmaly"); } }
        internal static System.Drawing.Bitmap rarrow { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("rarrow"); } }
        internal static System.Drawing.Bitmap rarrowdis { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("rarrowdis"); } }
        internal static System.Drawing.Bitmap larrow { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("larrow"); } }
        internal static System.Drawing.Bitmap larrowdis { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("larrowdis"); } }
    }
}
