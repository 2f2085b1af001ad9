/*
 * Change-notifying record whose properties each keep a private backing field. On assignment, a
 * setter calls the inherited OnPropertyChanged with the property's name, but only when the new
 * value differs from the stored one. DataAnnotations attributes describe rules that a validator or
 * binding layer can read: av_id is the key and is non-editable, and each string has a maximum
 * length. The setters themselves never trim or reject long strings, so those limits only apply
 * where the attributes are checked.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class AutoVerhuurModel : ObservableObject
    {
        /// <summary>
        /// Starts every string property at an empty string rather than null. Because the backing
        /// fields begin null, each of these assignments is a change and so calls OnPropertyChanged
        /// once during construction.
        /// </summary>
        public AutoVerhuurModel()
        {
            av_naam = "";
            av_fax = "";
            av_adres = "";
            av_postcode = "";
            av_plaats = "";
            av_cont_voorl = "";
            av_cont_tussen = "";
            av_cont_achter = "";
            av_tel = "";
            av_email = "";
        }

        /// <summary>
        /// The key is non-editable by attribute only; the setter is public, so code can still
        /// assign any value, and the attribute only informs consumers that read it.
        /// </summary>
        [Key]
        [Editable(false)]
        public int av_id
        {
            get{return av_id1;}
             // The literal passed to OnPropertyChanged must match the property name exactly. If
             // the property is renamed without updating it, the call reports a name that no longer
             // exists.
             set{ if (av_id1 != value) { av_id1 = value; OnPropertyChanged("av_id"); }}
        }
        int av_id1;

        [StringLength(30)]
        public string av_naam
        {
            get{return av_naam1;}
             set{ if (av_naam1 != value) { av_naam1 = value; OnPropertyChanged("av_naam"); }}
        }
        string av_naam1;
        
        [StringLength(15)]
        public string av_fax
        {
            get{return av_fax1;}
             set{ if (av_fax1 != value) { av_fax1 = value; OnPropertyChanged("av_fax"); }}
        }
        string av_fax1;

        [StringLength(30)]
        public string av_adres
        {
            get{return av_adres1;}
             set{ if (av_adres1 != value) { av_adres1 = value; OnPropertyChanged("av_adres"); }}
        }
        string av_adres1;

        /// <summary>
        /// Allows nine characters, while BemiddelModel.bm_postcode allows seven; the two limits are
        /// independent.
        /// </summary>
        [StringLength(9)]
        public string av_postcode
        {
            get{return av_postcode1;}
             set{ if (av_postcode1 != value) { av_postcode1 = value; OnPropertyChanged("av_postcode"); }}
        }
        string av_postcode1;

        [StringLength(30)]
        public string av_plaats
        {
            get{return av_plaats1;}
             set{ if (av_plaats1 != value) { av_plaats1 = value; OnPropertyChanged("av_plaats"); }}
        }
        string av_plaats1;

        [StringLength(10)]
        public string av_cont_voorl
        {
            get{return av_cont_voorl1;}
             set{ if (av_cont_voorl1 != value) { av_cont_voorl1 = value; OnPropertyChanged("av_cont_voorl"); }}
        }
        string av_cont_voorl1;

        [StringLength(5)]
        public string av_cont_tussen
        {
            get{return av_cont_tussen1;}
             set{ if (av_cont_tussen1 != value) { av_cont_tussen1 = value; OnPropertyChanged("av_cont_tussen"); }}
        }
        string av_cont_tussen1;

        [StringLength(30)]
        public string av_cont_achter
        {
            get{return av_cont_achter1;}
             set{ if (av_cont_achter1 != value) { av_cont_achter1 = value; OnPropertyChanged("av_cont_achter"); }}
        }
        string av_cont_achter1;

        /// <summary>
        /// The only property here with no constructor value and no attribute, so it starts false.
        /// </summary>
        public bool av_cont_man
        {
            get{return av_cont_man1;}
             set{ if (av_cont_man1 != value) { av_cont_man1 = value; OnPropertyChanged("av_cont_man"); }}
        }
        bool av_cont_man1;

        [StringLength(14)]
        public string av_tel
        {
            get{return av_tel1;}
             set{ if (av_tel1 != value) { av_tel1 = value; OnPropertyChanged("av_tel"); }}
        }
        string av_tel1;

        [StringLength(50)]
        public string av_email
        {
            get{return av_email1;}
             set{ if (av_email1 != value) { av_email1 = value; OnPropertyChanged("av_email"); }}
        }
        string av_email1;

    }
}
