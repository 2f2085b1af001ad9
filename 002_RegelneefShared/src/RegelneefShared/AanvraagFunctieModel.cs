/*
 * Bindable af_ row in which every property setter compares the new value with its backing field
 * and returns early when they are equal, so OnPropertyChanged from ObservableObject fires only on
 * real changes. Strings are compared ordinally, so a change of case alone, e.g. "abc" to "ABC",
 * still raises the event. Key, Editable and StringLength are DataAnnotations metadata read by
 * binders and validators; the setters themselves do not enforce the 3 and 35 length limits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class AanvraagFunctieModel : ObservableObject
    {
        /// <summary>
        /// Starts both strings at "" rather than null; because null differs from "", each of these
        /// assignments raises its change event.
        /// </summary>
        public AanvraagFunctieModel()
        {
            fu_code = "";
            fu_oms = "";
        }
        private int principalId;

        [Key]
        [Editable(false)]
        public int af_id
        {
            get { return principalId;}
            set
            {
                if (principalId == value)
                    return;
                principalId = value;
                // The event name is a string literal, so renaming the property without updating it
                // leaves listeners watching the old name.
                OnPropertyChanged("af_id");
            }
        }

        private int afaantal;

        public int af_aantal
        {
            get { return afaantal;}
            set
            {
                if (afaantal == value)
                    return;
                afaantal = value;
                OnPropertyChanged("af_aantal");
            }
        }

        private string fucode;

        [StringLength(3)]
        [Editable(false)]
        public string fu_code
        {
            get { return fucode;}
            set
            {
                if (string.Equals(fucode, value, StringComparison.Ordinal))
                    return;
                fucode = value;
                OnPropertyChanged("fu_code");
            }
        }

        private string fuoms;

        [StringLength(35)]
        [Editable(false)]
        public string fu_oms
        {
            get { return fuoms;}
            set
            {
                if (string.Equals(fuoms, value, StringComparison.Ordinal))
                    return;
                fuoms = value;
                OnPropertyChanged("fu_oms");
            }
        }

        private int affuid;

        public int af_fu_id
        {
            get { return affuid;}
            set
            {
                if (affuid == value)
                    return;
                affuid = value;
                OnPropertyChanged("af_fu_id");
            }
        }

        private int afavid;

        public int af_av_id
        {
            get { return afavid;}
            set
            {
                if (afavid == value)
                    return;
                afavid = value;
                OnPropertyChanged("af_av_id");
            }
        }
    }
}
