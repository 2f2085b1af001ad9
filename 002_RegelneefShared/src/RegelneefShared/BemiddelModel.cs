/*
 * Largest change-notifying record in this group: each property keeps a private backing field and
 * calls the inherited OnPropertyChanged with its own name only when an assignment changes the
 * value. It mixes length-limited strings, booleans, plain and nullable integers, nullable dates
 * and a decimal, so equality in the setters follows each type. Strings compare by content,
 * nullable values treat null as distinct from any value, and decimals compare numerically. Only
 * bm_id and la_naam are marked non-editable.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class BemiddelModel : ObservableObject
    {
        /// <summary>
        /// Sets all fifteen string properties to empty strings, each firing one notification
        /// because the fields start null. The integers, booleans and decimal keep their default of
        /// zero or false, and the nullable fields stay null.
        /// </summary>
        public BemiddelModel()
        {
            bm_naam = "";
            bm_adres = "";
            bm_postcode = "";
            bm_plaats = "";
            bm_contact = "";
            bm_tel = "";
            bm_fax = "";
            bm_email = "";
            bm_telmobiel = "";
            bm_map = "";
            la_naam = "";
            bm_kvknr = "";
            bm_btwnr = "";
            bm_crednr = "";
            bm_grek = "";
        }

        /// <summary>
        /// Non-editable by attribute only; the public setter still accepts any value and notifies
        /// on change.
        /// </summary>
        [Key]
        [Editable(false)]
        public int bm_id
        {
            get{return bm_id1;}
             set{ if (bm_id1 != value) { bm_id1 = value; OnPropertyChanged("bm_id"); }}
        }
        int bm_id1;
        
        [StringLength(30)]
        public string bm_naam
        {
            get{return bm_naam1;}
             set{ if (bm_naam1 != value) { bm_naam1 = value; OnPropertyChanged("bm_naam"); }}
        }
        string bm_naam1;

        [StringLength(30)]
        public string bm_adres
        {
            get{return bm_adres1;}
             set{ if (bm_adres1 != value) { bm_adres1 = value; OnPropertyChanged("bm_adres"); }}
        }
        string bm_adres1;

        /// <summary>
        /// Seven characters, shorter than the nine allowed for av_postcode in AutoVerhuurModel, so
        /// a value valid there may fail validation here.
        /// </summary>
        [StringLength(7)]
        public string bm_postcode
        {
            get{return bm_postcode1;}
             set{ if (bm_postcode1 != value) { bm_postcode1 = value; OnPropertyChanged("bm_postcode"); }}
        }
        string bm_postcode1;

        [StringLength(30)]
        public string bm_plaats
        {
            get{return bm_plaats1;}
             set{ if (bm_plaats1 != value) { bm_plaats1 = value; OnPropertyChanged("bm_plaats"); }}
        }
        string bm_plaats1;

        [StringLength(40)]
        public string bm_contact
        {
            get{return bm_contact1;}
             set{ if (bm_contact1 != value) { bm_contact1 = value; OnPropertyChanged("bm_contact"); }}
        }
        string bm_contact1;

        [StringLength(14)]
        public string bm_tel
        {
            get{return bm_tel1;}
             set{ if (bm_tel1 != value) { bm_tel1 = value; OnPropertyChanged("bm_tel"); }}
        }
        string bm_tel1;

        [StringLength(14)]
        public string bm_fax
        {
            get{return bm_fax1;}
             set{ if (bm_fax1 != value) { bm_fax1 = value; OnPropertyChanged("bm_fax"); }}
        }
        string bm_fax1;

        [StringLength(50)]
        public string bm_email
        {
            get{return bm_email1;}
             set{ if (bm_email1 != value) { bm_email1 = value; OnPropertyChanged("bm_email"); }}
        }
        string bm_email1;

        [StringLength(14)]
        public string bm_telmobiel
        {
            get{return bm_telmobiel1;}
             set{ if (bm_telmobiel1 != value) { bm_telmobiel1 = value; OnPropertyChanged("bm_telmobiel"); }}
        }
        string bm_telmobiel1;

        public bool bm_slapend
        {
            get{return bm_slapend1;}
             set{ if (bm_slapend1 != value) { bm_slapend1 = value; OnPropertyChanged("bm_slapend"); }}
        }
        bool bm_slapend1;

        /// <summary>
        /// Nullable, so null and 0 are different states. Assigning 0 while the field holds null is
        /// a change and notifies, and assigning null back notifies again.
        /// </summary>
        public int? bm_la_id
        {
            get{return bm_la_id1;}
             set{ if (bm_la_id1 != value) { bm_la_id1 = value; OnPropertyChanged("bm_la_id"); }}
        }
        int? bm_la_id1;

        /// <summary>
        /// Marked non-editable and stored independently of bm_la_id. Changing bm_la_id does not
        /// update this name, so code that sets one must set the other to keep them in step.
        /// </summary>
        [StringLength(40)]
        [Editable(false)]
        public string la_naam
        {
            get{return la_naam1;}
             set{ if (la_naam1 != value) { la_naam1 = value; OnPropertyChanged("la_naam"); }}
        }
        string la_naam1;

        [StringLength(50)]
        public string bm_map
        {
            get{return bm_map1;}
             set{ if (bm_map1 != value) { bm_map1 = value; OnPropertyChanged("bm_map"); }}
        }
        string bm_map1;

        /// <summary>
        /// Unlike bm_la_id, this integer is not nullable, so an unassigned value reads as 0.
        /// </summary>
        public int bm_fo_id
        {
            get{return bm_fo_id1;}
             set{ if (bm_fo_id1 != value) { bm_fo_id1 = value; OnPropertyChanged("bm_fo_id"); }}
        }
        int bm_fo_id1;

        [StringLength(10)]
        public string bm_kvknr
        {
            get{return bm_kvknr1;}
             set{ if (bm_kvknr1 != value) { bm_kvknr1 = value; OnPropertyChanged("bm_kvknr"); }}
        }
        string bm_kvknr1;

        public bool bm_kvkkopie
        {
            get{return bm_kvkkopie1;}
             set{ if (bm_kvkkopie1 != value) { bm_kvkkopie1 = value; OnPropertyChanged("bm_kvkkopie"); }}
        }
        bool bm_kvkkopie1;
        
        /// <summary>
        /// The lifted comparison on DateTime? compares the full date and time, so the same day with
        /// a different time of day counts as a change and notifies.
        /// </summary>
        public DateTime? bm_kvkafgiftedatum
        {
            get{return bm_kvkafgiftedatum1;}
             set{ if (bm_kvkafgiftedatum1 != value) { bm_kvkafgiftedatum1 = value; OnPropertyChanged("bm_kvkafgiftedatum"); }}
        }
        DateTime? bm_kvkafgiftedatum1;

        [StringLength(25)]
        public string bm_btwnr
        {
            get{return bm_btwnr1;}
             set{ if (bm_btwnr1 != value) { bm_btwnr1 = value; OnPropertyChanged("bm_btwnr"); }}
        }
        string bm_btwnr1;

        public bool bm_btwbewijs
        {
            get{return bm_btwbewijs1;}
             set{ if (bm_btwbewijs1 != value) { bm_btwbewijs1 = value; OnPropertyChanged("bm_btwbewijs"); }}
        }
        bool bm_btwbewijs1;

        public bool bm_verzekerd
        {
            get{return bm_verzekerd1;}
             set{ if (bm_verzekerd1 != value) { bm_verzekerd1 = value; OnPropertyChanged("bm_verzekerd"); }}
        }
        bool bm_verzekerd1;

        [StringLength(15)]
        public string bm_crednr
        {
            get{return bm_crednr1;}
             set{ if (bm_crednr1 != value) { bm_crednr1 = value; OnPropertyChanged("bm_crednr"); }}
        }
        string bm_crednr1;

        [StringLength(15)]
        public string bm_grek
        {
            get{return bm_grek1;}
             set{ if (bm_grek1 != value) { bm_grek1 = value; OnPropertyChanged("bm_grek"); }}
        }
        string bm_grek1;

        /// <summary>
        /// Decimal equality ignores scale: storing 12.50 after 12.5 counts as no change, so the
        /// field keeps 12.5 and no notification is raised.
        /// </summary>
        public decimal bm_grekperc
        {
            get{return bm_grekperc1;}
             set{ if (bm_grekperc1 != value) { bm_grekperc1 = value; OnPropertyChanged("bm_grekperc"); }}
        }
        decimal bm_grekperc1;

        /// <summary>
        /// Each contract date setter compares only against its own previous value and never
        /// compares start with end, so any ordering between the two is up to the caller.
        /// </summary>
        public DateTime? bm_contractstart
        {
            get{return bm_contractstart1;}
             set{ if (bm_contractstart1 != value) { bm_contractstart1 = value; OnPropertyChanged("bm_contractstart"); }}
        }
        DateTime? bm_contractstart1;

        public DateTime? bm_contracteind
        {
            get{return bm_contracteind1;}
             set{ if (bm_contracteind1 != value) { bm_contracteind1 = value; OnPropertyChanged("bm_contracteind"); }}
        }
        DateTime? bm_contracteind1;

        /// <summary>
        /// These three integers carry no attributes and are not set by the constructor, so each
        /// starts at 0.
        /// </summary>
        public int bm_docs_btw
        {
            get{return bm_docs_btw1;}
             set{ if (bm_docs_btw1 != value) { bm_docs_btw1 = value; OnPropertyChanged("bm_docs_btw"); }}
        }
        int bm_docs_btw1;

        public int bm_docs_kvk
        {
            get{return bm_docs_kvk1;}
             set{ if (bm_docs_kvk1 != value) { bm_docs_kvk1 = value; OnPropertyChanged("bm_docs_kvk"); }}
        }
        int bm_docs_kvk1;

        public int bm_acties
        {
            get{return bm_acties1;}
             set{ if (bm_acties1 != value) { bm_acties1 = value; OnPropertyChanged("bm_acties"); }}
        }
        int bm_acties1;

    }
}
