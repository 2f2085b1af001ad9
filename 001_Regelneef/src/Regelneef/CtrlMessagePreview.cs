using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Regelneef.WhatsApp
{
    /// <summary>
    /// Shows how a WhatsApp template message will look: the header (or the placeholder name of its
    /// attachment), the body and the footer, one under the other in a message bubble.
    /// </summary>
    public class CtrlMessagePreview : UserControl
    {
        private readonly Label lblMessage;
        private WabTemplateDisplayModel displayModel;

        public CtrlMessagePreview()
        {
            lblMessage = new Label { Dock = DockStyle.Fill, Padding = new Padding(8), BackColor = Color.FromArgb(220, 248, 198) };
            Controls.Add(lblMessage);
        }

        public void ShowPreview(WabTemplateDisplayModel model)
        {
            displayModel = model;
            UpdatePreview();
        }

        /// <summary>
        /// Redraws from the model's current merged texts, after the caller changed them.
        /// </summary>
        public void UpdatePreview()
        {
            var parts = new List<string>();
            if (displayModel != null)
            {
                if (displayModel.HasDoc) parts.Add("[" + displayModel.DocText + "]");
                else if (displayModel.HasHeader) parts.Add(displayModel.HeaderTextMerged);
                parts.Add(displayModel.BodyTextMerged);
                if (displayModel.HasFooter) parts.Add(displayModel.Model.wt_footerText);
            }
            lblMessage.Text = string.Join("\r\n\r\n", parts);
        }
    }
}
