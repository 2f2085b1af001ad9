/*
 * Holds a key string and a paired flag for a user, and raises PropertyChanged with the property's
 * own name whenever either value actually changes. Assigning the value already stored raises
 * nothing, so bound views refresh only on real changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace RegelneefShared
{
    public class UserAuthModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The field: target puts NonSerialized on the event's backing delegate, so subscribers are
        /// left out when the model is binary-serialized.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;


        string _us_key;
        public string us_key
        {
            get { return _us_key; }
            set
            {
                // Ordinal comparison means a value that differs only in letter case still counts
                // as a change and raises the event.
                if (string.Equals(_us_key, value, StringComparison.Ordinal))
                    return;

                _us_key = value;
                NotifyPropertyChanged();
            }
        }

        Boolean _us_keypaired;
        public Boolean us_keypaired
        {
            get { return _us_keypaired; }
            set
            {
                if (_us_keypaired == value)
                    return;

                _us_keypaired = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling setter's name, so the us_key setter reports
        /// "us_key" without a string literal.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Copying the delegate to a local first means a handler that unsubscribes between the
            // null check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
