/*
 * Shows a test form targeted at the app shell form and primary screen, and finds a loaded assembly
 * by its simple name.
 */
using System;
using System.Linq;

namespace Regelneef
{
    public class TestButtonActions // Test Buttons in AppShell
    {
        public void Button1() 
        {
            FormTest f = new FormTest();
       
            f.SetTarget(AppClass.Instance.FormAppShellInstance, System.Windows.Forms.Screen.PrimaryScreen);
            f.Show();
        }
        public System.Reflection.Assembly GetAssemblyByName(string name)
        {
            // Returns null if no loaded assembly has the name, and throws if more than one does.
            return AppDomain.CurrentDomain.GetAssemblies(). SingleOrDefault(assembly => assembly.GetName().Name == name);
        }
    }
}  
