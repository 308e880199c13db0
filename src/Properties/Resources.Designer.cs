namespace Notify.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Notify.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap Get(string name) => (Bitmap)ResourceManager.GetObject(name);

        internal static Bitmap success => Get("success");
        internal static Bitmap error => Get("error");
        internal static Bitmap info => Get("info");
        internal static Bitmap warning => Get("warning");
        internal static Bitmap phone => Get("phone");
        internal static Bitmap message => Get("message");
        internal static Bitmap chat => Get("chat");
    }
}
