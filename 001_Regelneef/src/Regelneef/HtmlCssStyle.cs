using System.IO;
using DevExpress.Utils.Html;

namespace Regelneef.WhatsApp
{
    /// <summary>
    /// An HTML item template with its CSS, read once from the assembly's embedded resources (for
    /// example "Regelneef.WhatsApp.Assets.message_in.html"); a resource that is missing gives an
    /// empty text. Apply copies both into a view's item template.
    /// </summary>
    public class HtmlCssStyle
    {
        private string html;
        private string css;

        public HtmlCssStyle(string htmlResourceName, string cssResourceName)
        {
            html = ReadResource(htmlResourceName);
            css = ReadResource(cssResourceName);
        }

        public void Apply(HtmlTemplate template)
        {
            template.Set(html, css);
        }

        /// <summary>
        /// Replaces the texts, e.g. with files being edited on a development PC.
        /// </summary>
        public void DevOverride(string html, string css)
        {
            this.html = html;
            this.css = css;
        }

        private static string ReadResource(string name)
        {
            using (Stream stream = typeof(HtmlCssStyle).Assembly.GetManifestResourceStream(name))
            {
                if (stream == null)
                    return "";
                using (var reader = new StreamReader(stream))
                    return reader.ReadToEnd();
            }
        }
    }
}
