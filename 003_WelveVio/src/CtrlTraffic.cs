/*
 * Shows one of three images from the designer's image list in a picture box, picked by SetGreen,
 * SetYellow or SetRed, or clears it with SetEmpty.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelveVio;

public partial class CtrlTraffic : UserControl
{
    public CtrlTraffic()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
    }

    public void SetGreen()
    {
        // Indices 0, 1 and 2 follow the order in which the designer names the list's images.
        this.picTraffic.Image = imageListTraffic.Images[0];
    }

    public void SetYellow()
    {
        this.picTraffic.Image = imageListTraffic.Images[1];
    }

    public void SetRed()
    {
        this.picTraffic.Image = imageListTraffic.Images[2];
    }

    public void SetEmpty()
    {
        this.picTraffic.Image = null;
    }
}
