using System.Windows.Forms;

namespace mosaic_lib
{
    /// <summary>
    /// Stand-in for mosaic_lib's drawing board: a picture box that shows its whole image fitted inside it.
    /// </summary>
    public class DrawingBoard : PictureBox
    {
        public void fittoscreen()
        {
            this.SizeMode = PictureBoxSizeMode.Zoom;
        }
    }
}
