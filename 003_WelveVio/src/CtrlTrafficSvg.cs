/*
 * A small traffic-light indicator: one label that fills the control shows one of three SVG images,
 * which are loaded from resources in InitializeComponent. The Set methods swap the image by index.
 * Each Set call sizes the image to the label as it is at that moment.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelveVio {
    public class CtrlTrafficSvg : UserControl {
        private IContainer components;
        private DevExpress.Utils.SvgImageCollection svgImageCollection;
        private DevExpress.XtraEditors.LabelControl labelControl;

        public CtrlTrafficSvg() {
            InitializeComponent();
        }

        public void SetGreen() {
            // Indexes 0, 1 and 2 follow the order of the Add calls in InitializeComponent.
            // Reordering those calls changes which colour each method shows.
            labelControl.ImageOptions.SvgImage = svgImageCollection[0];
            labelControl.ImageOptions.SvgImageSize = new Size(labelControl.Width, labelControl.Height);
        }

        public void SetYellow() {
            labelControl.ImageOptions.SvgImage = svgImageCollection[1];
            labelControl.ImageOptions.SvgImageSize = new Size(labelControl.Width, labelControl.Height);
        }

        public void SetRed() {
            labelControl.ImageOptions.SvgImage = svgImageCollection[2];
            labelControl.ImageOptions.SvgImageSize = new Size(labelControl.Width, labelControl.Height);
        }

        public void SetEmpty() {
            // Only the image is cleared. The SvgImageSize from the last Set call stays as it was.
            labelControl.ImageOptions.SvgImage = null;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CtrlTrafficSvg));
            this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.labelControl = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)(this.svgImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // svgImageCollection
            // 
            this.svgImageCollection.Add("green-circle-svgrepo-com", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.green-circle-svgrepo-com"))));
            this.svgImageCollection.Add("yellow-circle-svgrepo-com", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.yellow-circle-svgrepo-com"))));
            this.svgImageCollection.Add("red-circle-svgrepo-com", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.red-circle-svgrepo-com"))));
            // 
            // labelControl
            // 
            this.labelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl.Dock = DockStyle.Fill;
            this.labelControl.ImageOptions.SvgImageSize = new Size(56, 56);
            this.labelControl.Location = new Point(0, 0);
            this.labelControl.Name = "labelControl";
            this.labelControl.Size = new Size(20, 20);
            this.labelControl.TabIndex = 6;
            // 
            // CtrlTrafficSvg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelControl);
            this.Name = "CtrlTrafficSvg";
            this.Size = new Size(20, 20);
            ((ISupportInitialize)(this.svgImageCollection)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
