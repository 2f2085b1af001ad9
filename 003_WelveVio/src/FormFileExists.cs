using System.Windows.Forms;

namespace WelveVio {
    public partial class FormFileExists : FormBase {
    }
}
