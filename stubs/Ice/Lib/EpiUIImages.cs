// Stand-in for the framework's image library: blank placeholder images.
using System.Drawing;
using System.Windows.Forms;

namespace Ice.Lib
{
    public static class EpiUIImages
    {
        public static ImageList SmallEnabledImages { get; } = new ImageList();

        public static int IndexOf(string name)
        {
            return 0;
        }

        public static Image GetImage(string name)
        {
            return new Bitmap(16, 16);
        }
    }
}
