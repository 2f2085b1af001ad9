/*
 * Pairs a reset code with a new password as observable properties. Each setter skips ordinally
 * equal values and otherwise stores the value and notifies under the property's name.
 */
using System;
using SoltaZa;
namespace RegelneefShared
{
    public class RcUzkResetPasswordModel : ObservableObject
    {
        private string _resetcode;

        public string ResetCode
        {
            get { return _resetcode; }
            set
            {
                // No constructor sets defaults, so both values start null and the first non-null
                // assignment notifies.
                if (string.Equals(_resetcode, value, StringComparison.Ordinal)) return;  //dont notify if not changed

                _resetcode = value;
                OnPropertyChanged("ResetCode");
            }
        }

        private string _password;

        public string Password
        {
            get { return _password; }
            set
            {
                if (string.Equals(_password, value, StringComparison.Ordinal)) return;  //dont notify if not changed

                _password = value;
                OnPropertyChanged("Password");
            }
        }
    }
}
