namespace WIVU.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Strongly-typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceManager = new ResourceManager("WIVU.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap icons8_close_window_64px
        {
            get { return (Bitmap)resourceManager.GetObject("icons8_close_window_64px"); }
        }

        internal static Bitmap icons8_close_window_64px_hover
        {
            get { return (Bitmap)resourceManager.GetObject("icons8_close_window_64px_hover"); }
        }

        internal static Bitmap icons8_maximize_window_64px
        {
            get { return (Bitmap)resourceManager.GetObject("icons8_maximize_window_64px"); }
        }

        internal static Bitmap icons8_maximize_window_64px_hover
        {
            get { return (Bitmap)resourceManager.GetObject("icons8_maximize_window_64px_hover"); }
        }

        internal static Bitmap icons8_minimize_window_64px
        {
            get { return (Bitmap)resourceManager.GetObject("icons8_minimize_window_64px"); }
        }

        internal static Bitmap icons8_minimize_window_64px_hover
        {
            get { return (Bitmap)resourceManager.GetObject("icons8_minimize_window_64px_hover"); }
        }
    }
}
