/*
 * Tests that the timer puts a given picture on the board in zoom mode, that the resize helper
 * keeps proportions and returns null for null, and that the exception handler shows an error box.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mosaic_lib;
using Reestr;
using Xunit;

namespace belmedex.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void TimerShowsTheGivenPictureFittedOnTheBoard()
        {
            Bitmap picture = new Bitmap(300, 200);
            using (MainForm form = new MainForm())
            {
                form.imgWorkedImage = picture;
                form.parametersChanged_MustRedraw = true;
                form.Show();
                DateTime deadline = DateTime.Now.AddSeconds(10);
                // Pumping messages lets the timer ticks run. The loop ends when the flag is
                // cleared or after 10 seconds, and the asserts below then tell which happened.
                while (form.parametersChanged_MustRedraw && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                }
                // Single also fails unless exactly one board is among the form's controls.
                DrawingBoard board = form.Controls.OfType<DrawingBoard>().Single();
                Assert.Same(picture, board.Image);
                Assert.Equal(PictureBoxSizeMode.Zoom, board.SizeMode);
            }
        }

        [Fact]
        public void ResizedImageFitsTheBoxKeepingItsProportions()
        {
            using (MainForm form = new MainForm())
            {
                Image resized = form.GetResizedImage_EasyMethod(new Bitmap(300, 200), 150, 150, ENUM_SPEED_MODES.NORMAL);
                // A 300x200 source in a 150x150 box is limited by its width: scale 0.5 gives
                // 150x100.
                Assert.Equal(new Size(150, 100), resized.Size);
                Assert.Null(form.GetResizedImage_EasyMethod(null, 150, 150, ENUM_SPEED_MODES.FAST));
            }
        }

        [Fact]
        public void ProcessExceptionShowsAnErrorBox()
        {
            string caption = null;
            // processException blocks in a modal box. This timer ticks inside that box's message
            // loop, records the caption of the modal form and closes it so the call can return.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null) return;
                caption = box.Text;
                box.Close();
            };
            closer.Start();
            UserMessages.processException(new InvalidOperationException("broken"));
            closer.Dispose();
            Assert.Equal("Ошибка!", caption);
        }
    }
}
