/*
 * A change-notifying record of kp_ fields, tied to a parent through kp_kl_id. Each setter skips
 * equal values, comparing strings ordinally so that a change in letter case counts as a change,
 * and then stores the value and raises OnPropertyChanged with a hard-coded name. The constructor
 * sets every string property to "", and ToString returns kp_naam.
 */
using System;
using System.ComponentModel.DataAnnotations;

using SoltaZa;
namespace RegelneefShared
{
	public class KlantPersoonModel : ObservableObject
	{
		public KlantPersoonModel()
		{
			// The backing fields start as null and String.Equals(null, "") is false, so each of
			// these assignments raises a change notification while the object is still being
			// built.
			kp_naam = "";
			kp_tel = "";
			kp_email = "";
			kp_telmobiel = "";
			kp_functie = "";
			kp_fax = "";
			kp_facebook = "";
			kp_linkedin = "";
		}

		[Key]
		[Editable(false)]
		public int kp_id
		{
			get
			{
				return _kp_id;
			}

			set
			{
				if (_kp_id == value) return;
				_kp_id = value;
				// The name passed to OnPropertyChanged is a string literal, so renaming a property
				// without changing its literal leaves listeners watching the old name.
				OnPropertyChanged("kp_id");
			}
		}
		private int _kp_id;

		public int kp_kl_id
		{
			get
			{
				return _kp_kl_id;
			}

			set
			{
				if (_kp_kl_id == value) return;
				_kp_kl_id = value;
				OnPropertyChanged("kp_kl_id");
			}
		}
		private int _kp_kl_id;

		/// <summary>
		/// StringLength only declares the limit of 40 characters; the setter accepts longer
		/// strings, and only code that runs DataAnnotations validation rejects them.
		/// </summary>
		[StringLength(40)]
		public string kp_naam
		{
			get
			{
				return _kp_naam;
			}

			set
			{
				if (String.Equals(_kp_naam, value, StringComparison.Ordinal)) return;
				_kp_naam = value;
				OnPropertyChanged("kp_naam");
			}
		}
		private string _kp_naam;

		[StringLength(14)]
		public string kp_tel
		{
			get
			{
				return _kp_tel;
			}

			set
			{
				if (String.Equals(_kp_tel, value, StringComparison.Ordinal)) return;
				_kp_tel = value;
				OnPropertyChanged("kp_tel");
			}
		}
		private string _kp_tel;

		/// <summary>
		/// kp_corr is never set by the constructor, so it starts false.
		/// </summary>
		public bool kp_corr
		{
			get
			{
				return _kp_corr;
			}

			set
			{
				if (_kp_corr == value) return;
				_kp_corr = value;
				OnPropertyChanged("kp_corr");
			}
		}
		private bool _kp_corr;

		[StringLength(50)]
		public string kp_email
		{
			get
			{
				return _kp_email;
			}

			set
			{
				if (String.Equals(_kp_email, value, StringComparison.Ordinal)) return;
				_kp_email = value;
				OnPropertyChanged("kp_email");
			}
		}
		private string _kp_email;

		[StringLength(14)]
		public string kp_telmobiel
		{
			get
			{
				return _kp_telmobiel;
			}

			set
			{
				if (String.Equals(_kp_telmobiel, value, StringComparison.Ordinal)) return;
				_kp_telmobiel = value;
				OnPropertyChanged("kp_telmobiel");
			}
		}
		private string _kp_telmobiel;

		[StringLength(30)]
		public string kp_functie
		{
			get
			{
				return _kp_functie;
			}

			set
			{
				if (String.Equals(_kp_functie, value, StringComparison.Ordinal)) return;
				_kp_functie = value;
				OnPropertyChanged("kp_functie");
			}
		}
		private string _kp_functie;

		[StringLength(14)]
		public string kp_fax
		{
			get
			{
				return _kp_fax;
			}

			set
			{
				if (String.Equals(_kp_fax, value, StringComparison.Ordinal)) return;
				_kp_fax = value;
				OnPropertyChanged("kp_fax");
			}
		}
		private string _kp_fax;

		[StringLength(100)]
		public string kp_linkedin
		{
			get
			{
				return _kp_linkedin;
			}

			set
			{
				if (String.Equals(_kp_linkedin, value, StringComparison.Ordinal)) return;
				_kp_linkedin = value;
				OnPropertyChanged("kp_linkedin");
			}
		}
		private string _kp_linkedin;

		[StringLength(50)]
		public string kp_facebook
		{
			get
			{
				return _kp_facebook;
			}

			set
			{
				if (String.Equals(_kp_facebook, value, StringComparison.Ordinal)) return;
				_kp_facebook = value;
				OnPropertyChanged("kp_facebook");
			}
		}
		private string _kp_facebook;

		/// <summary>
		/// Converting the object to text yields kp_naam; this is "" after construction and null
		/// only if null was assigned.
		/// </summary>
		public override string ToString()
		{
			return kp_naam;
		}
	}
}
