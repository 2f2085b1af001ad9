using WelveVio;

namespace Regelneef
{
    /// <summary>
    /// Base for application forms built on FormBase (the DataTable-bound multi-edit forms): the
    /// twin of FormAppBase2 (manual start position, custom MDI child placement, the shell icon).
    /// </summary>
    public class FormAppBase : FormBase
    {
        public FormAppBase() :
            base()
        {
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            CustomMDIChildPositions = true;

            // Both checks are needed because the instance or its shell form may not exist yet, for
            // example in the designer.
            if (LibClass.Instance != null)
                if (LibClass.Instance.FormAppShellInstance != null)
                    Icon = LibClass.Instance.FormAppShellInstance.Icon;
        }
    }
}
