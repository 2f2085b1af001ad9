/*
 * Wraps a WabTemplateModel for display. The constructor seeds settable merged header and body
 * texts from the model. Read-only properties then derive presence flags, format checks and a
 * sample file name from the model's strings.
 */
using RegelneefShared;
using SoltaZa;

namespace Regelneef
{
    public class WabTemplateDisplayModel
    {
        public WabTemplateModel Model { get; }

        public WabTemplateDisplayModel(WabTemplateModel model)
        {
            this.Model = model;

            // The merged texts start as the raw model texts. Callers may overwrite them later
            // without touching Model.
            this.HeaderTextMerged = model.wt_headerText;
            this.BodyTextMerged = model.wt_bodyText;
        }

        public string HeaderTextMerged { get; set; }
        public string BodyTextMerged { get; set; }

        /// <summary>
        /// Tests the merged header, not the model's, so setting HeaderTextMerged blank hides the
        /// header.
        /// </summary>
        public bool HasHeader => this.HeaderTextMerged.IsNotNullOrWhiteSpace();
        public bool HasFooter => this.Model.wt_footerText.IsNotNullOrWhiteSpace();
        /// <summary>
        /// string.Equals is ordinal and case-sensitive, so "named" matches neither format.
        /// </summary>
        public bool IsParameterFormatNamed => this.Model.wt_parameterFormat.Equals("Named");
        public bool IsParameterFormatPositional => this.Model.wt_parameterFormat.Equals("Positional");

        public bool HasDoc => this.Model.wt_headerFormat.Equals("Image") || this.Model.wt_headerFormat.Equals("Document");
        public bool HasImageDoc => this.Model.wt_headerFormat.Equals("Image");


        /// <summary>
        /// Gives "voorbeeld.jpg" for Image, "voorbeeld.pdf" for Document, and an empty string
        /// otherwise.
        /// </summary>
        public string DocText
        {
            get
            {
                string docText = "";

                if (this.Model.wt_headerFormat.Equals("Image"))
                {
                    docText = "voorbeeld.jpg";
                }
                else if (this.Model.wt_headerFormat.Equals("Document"))
                {
                    docText = "voorbeeld.pdf";
                }

                return docText;
            }
        }


    }
}
