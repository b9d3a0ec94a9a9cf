using System.Windows.Forms;

namespace mosaic_lib
{
    /// <summary>
    /// A picture box that shows its whole image fitted inside it.
    /// </summary>
    public class DrawingBoard : PictureBox
    {
        public void fittoscreen()
        {
            this.SizeMode = PictureBoxSizeMode.Zoom;
        }
    }
}
