/*
 * Defines a record pairing a list index with a size, and a status-strip progress bar that sets its
 * fore color on construction and can register with a container.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using mosaic_lib;
using System.Web;

using System.Media;




using System.Collections.Concurrent;





namespace belmedex
{
    /// <summary>
    /// Holds a position in a list together with a size; both public fields are set by the
    /// constructor.
    /// </summary>
    class QueueMetadata {
        public int idInArrayList;
        public int size;      
        public QueueMetadata(int idInArrayList_, int size_) {
            this.idInArrayList = idInArrayList_;
            this.size = size_;    
        }
    }



    /// <summary>
    /// These attributes make the designer offer this item only inside a StatusStrip.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Windows.Forms.Design.ToolStripItemDesignerAvailabilityAttribute(System.Windows.Forms.Design.ToolStripItemDesignerAvailability.StatusStrip)]
    public class MyToolStripProgressBar : System.Windows.Forms.ToolStripProgressBar
    {
        public MyToolStripProgressBar(System.ComponentModel.IContainer container)
        {
            // Registering here lets the container dispose this item along with its other
            // components.
            container.Add(this);

            InitializeComponent();
        }


        public MyToolStripProgressBar()
        {
            InitializeComponent();
        }

        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private string label = "label";
        protected override void OnPaint(PaintEventArgs e) {
        }


        /// <summary>
        /// Both constructors call this to create the container that Dispose releases.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            this.ForeColor = System.Drawing.Color.LightSkyBlue;
        }
    }

}
