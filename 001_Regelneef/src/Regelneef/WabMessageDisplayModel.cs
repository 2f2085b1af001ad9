using RegelneefShared;
using SoltaZa;

namespace Regelneef
{
    /// <summary>
    /// Wraps a WhatsApp message for the chat view, the twin of WabTemplateDisplayModel.
    /// </summary>
    public class WabMessageDisplayModel
    {
        public WabMessageModel Model { get; }

        public WabMessageDisplayModel(WabMessageModel model)
        {
            this.Model = model;
        }

        /// <summary>
        /// A message without a received time was sent from here.
        /// </summary>
        public bool IsOutgoing => this.Model.wm_received == null;
        public bool HasDoc => this.Model.wm_docGuid.IsNotNullOrWhiteSpace();
        /// <summary>
        /// Set when the message points to an error reported for it.
        /// </summary>
        public bool HasError => this.Model.wm_we_id != null;
    }
}
