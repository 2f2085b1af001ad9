/*
 * Shows a connect status as an SVG picture that fills the control. SetStatus picks one of the
 * three images loaded into the collection.
 */
using RegelneefShared;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class CtrlConnectStatus : UserControl
    {
        public CtrlConnectStatus()
        {
            InitializeComponent();

        }

        public void SetStatus(RcStatusEnum status)
        {
            if (status == RcStatusEnum.NotConnected)
            {

                // Indexes 0, 1 and 2 follow the order in which the designer adds the images. Any
                // status not named here keeps the previous image.
                pictureEdit.SvgImage = svgImageCollection[0];
            }
            else if(status == RcStatusEnum.InvitedFromBureauClosed)
                pictureEdit.SvgImage = svgImageCollection[1];

            else if (status == RcStatusEnum.RcConnected)
                pictureEdit.SvgImage = svgImageCollection[2];
        }
    }
}
