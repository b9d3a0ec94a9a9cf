using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace belmedex{
	public partial class MainForm{

        public Image GetResizedImage_EasyMethod(Image inimage, int intBoxedFittedSize_x, int intBoxedFittedSize_y, ENUM_SPEED_MODES modes)
        {
            if (inimage != null)
            {
                #region start GetResizedImage_EasyMethod()
                int imgfinal_width = 0;
                int imgfinal_height = 0;
                Image returnimage = null;
                int cutx, cuty;
                int img_width = inimage.Width;
                int img_height = inimage.Height;
                double ratiox = (double)intBoxedFittedSize_x / img_width;
                double ratioy = (double)intBoxedFittedSize_y / img_height;
                double ratioresult = (ratiox <= ratioy) ? ratiox : ratioy;
                img_width = (int)(img_width * ratioresult);
                img_height = (int)(img_height * ratioresult);
                imgfinal_width = img_width;
                imgfinal_height = img_height;
                cuty = 0;
                cutx = 0;
                if (imgfinal_width  < 1) imgfinal_width  = 1;
                if (imgfinal_height < 1) imgfinal_height = 1;
                returnimage = new Bitmap(imgfinal_width, imgfinal_height);
                Graphics g = Graphics.FromImage(returnimage);
                switch (modes)
                {
                    #region select modes
                    case ENUM_SPEED_MODES.BESTQUALITYANDSLOW:
                        {
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                            break;
                        }
                    // fast and ugly :)
                    case ENUM_SPEED_MODES.FAST:
                        {
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
                            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
                            break;
                        }
                    // good and fast
                    case ENUM_SPEED_MODES.NORMAL:
                        {
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;
                            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
                            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
                            break;
                        }
                    #endregion select modes
                }
                if (inimage != null) g.DrawImage(inimage, cutx, cuty, imgfinal_width, imgfinal_height);
                g.Dispose();
                return returnimage;
                #endregion end
            }
            else
            {
                return null;
            }
        }


        #region  Timers
        private void timer1_Tick(object sender, EventArgs e)
        {
            intCounterOfTicksAfterChanges += timer1.Interval;
            if (intCounterOfTicksAfterChanges > 10000) intCounterOfTicksAfterChanges = 5000;

            if (parametersChanged_MustRedraw)
            {
                boolIsGoodRenderImageShowed = false;
                parametersChanged_MustRedraw = false;
                UpdateCurrentWorkedImage(ENUM_SPEED_MODES.FAST);
            }
        }
        #endregion  Timers

        public void UpdateCurrentWorkedImage(ENUM_SPEED_MODES quality)
        {
            if (quality == ENUM_SPEED_MODES.FAST)
            {
                im = imgWorkedImage;
            }
            else if (quality == ENUM_SPEED_MODES.BESTQUALITYANDSLOW && lowThreadIsBisy == false)
            {
                im = imgWorkedImage;
            }
            else
            {
                im = new Bitmap(1, 1);
            }
            drawingBoard1.Image = im;
            drawingBoard1.fittoscreen();
        }
	}
}
