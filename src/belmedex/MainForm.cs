/*
 * Main window with a drawing board filling the client area, a status strip holding a progress bar,
 * and a timer ticking every 100 ms. Callers set the public image and redraw flag before the form
 * runs, and the timer picks them up.
 */
using System.Drawing;
using System.Windows.Forms;

namespace belmedex
{
    public enum ENUM_SPEED_MODES { FAST, NORMAL, BESTQUALITYANDSLOW }

    public partial class MainForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private mosaic_lib.DrawingBoard drawingBoard1;
        private Timer timer1;
        private StatusStrip statusStrip1;
        private MyToolStripProgressBar myToolStripProgressBar1;

        private Image im;
        public Image imgWorkedImage;
        /// <summary>
        /// Set after assigning imgWorkedImage to ask for a redraw; the tests wait for this flag to
        /// be cleared.
        /// </summary>
        public bool parametersChanged_MustRedraw;
        private bool boolIsGoodRenderImageShowed;
        private bool lowThreadIsBisy;
        private int intCounterOfTicksAfterChanges;

        public MainForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.drawingBoard1 = new mosaic_lib.DrawingBoard();
            this.timer1 = new Timer(this.components);
            this.statusStrip1 = new StatusStrip();
            this.myToolStripProgressBar1 = new MyToolStripProgressBar(this.components);
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // drawingBoard1
            // 
            this.drawingBoard1.Dock = DockStyle.Fill;
            this.drawingBoard1.Name = "drawingBoard1";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.myToolStripProgressBar1 });
            this.statusStrip1.Name = "statusStrip1";
            // 
            // myToolStripProgressBar1
            // 
            this.myToolStripProgressBar1.Name = "myToolStripProgressBar1";
            // 
            // MainForm
            // 
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.drawingBoard1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "MainForm";
            this.Text = "belmedex";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the timer and the progress bar, so disposing it disposes both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
