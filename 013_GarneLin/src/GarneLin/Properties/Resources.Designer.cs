namespace GarneLin.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The images embedded in GarneLin.Properties.Resources.resources.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("GarneLin.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap StartPage16x16 { get { return (Bitmap)ResourceManager.GetObject("StartPage16x16"); } }
        internal static Bitmap Key16x16 { get { return (Bitmap)ResourceManager.GetObject("Key16x16"); } }
        internal static Bitmap Left16x16 { get { return (Bitmap)ResourceManager.GetObject("Left16x16"); } }
        internal static Bitmap Right16x16 { get { return (Bitmap)ResourceManager.GetObject("Right16x16"); } }
        internal static Bitmap Stop16x16 { get { return (Bitmap)ResourceManager.GetObject("Stop16x16"); } }
        internal static Bitmap Refresh16x16 { get { return (Bitmap)ResourceManager.GetObject("Refresh16x16"); } }
        internal static Bitmap Home16x16 { get { return (Bitmap)ResourceManager.GetObject("Home16x16"); } }
    }
}
