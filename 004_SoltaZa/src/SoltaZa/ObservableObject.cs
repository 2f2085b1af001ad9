/*
 * Base for the bindable models. OnPropertyChanged copies the handler to a local before invoking
 * it, so a handler removed concurrently cannot become null between the check and the call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SoltaZa
{
    public class ObservableObject : INotifyPropertyChanged
    {
        public HashSet<string> ChangedProperties;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propName = null)
        {
            var eh = PropertyChanged;

            if (eh != null)
            {
                eh(this, new PropertyChangedEventArgs(propName));
            }
        }
    }
}
