using System.Drawing;
using System.Resources;

namespace ccs30.Properties
{
    /// <summary>
    /// The images of Properties/Resources.resx (hand-written in place of the generated designer
    /// class).
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager manager = new ResourceManager("ccs30.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap graph
        {
            get { return (Bitmap)manager.GetObject("graph"); }
        }

        internal static Bitmap left_bar_P
        {
            get { return (Bitmap)manager.GetObject("left_bar_P"); }
        }
    }
}
