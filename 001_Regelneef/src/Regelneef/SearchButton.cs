/*
 * Gives a button an 18×18 refresh SVG icon, tinted by the common palette, as soon as
 * initialization begins.
 */
namespace Regelneef
{
    using System.ComponentModel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System.Drawing;

    public class SearchButton : SimpleButton, ISupportInitialize
    {
        /// <summary>
        /// Any image options that initialization code assigns after calling BeginInit replace these
        /// defaults.
        /// </summary>
        public void BeginInit()
        {
            ImageOptions.SvgImage = Properties.Resources.actions_refresh;
            ImageOptions.SvgImageSize = new Size(18, 18);
            ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.CommonPalette;
        }

        public void EndInit()
        {
        }
    }
}
