/*
 * A change-notifying country record: each setter returns early on an equal value, comparing
 * strings ordinally, and otherwise stores the value and raises OnPropertyChanged with the literal
 * property name. The constructor sets the three strings to "", so none starts null.
 */
using System;
using System.ComponentModel.DataAnnotations;

using SoltaZa;

namespace RegelneefShared
{
	public class LandModel : ObservableObject
	{
		public LandModel()
		{
			la_naam = "";
			la_code = "";
			la_codefin = "";
		}

		[Key]
		[Editable(false)]
		public int la_id
		{
			get
			{
				return _la_id;
			}

			set
			{
				if (_la_id == value) return;
				_la_id = value;
				OnPropertyChanged("la_id");
			}
		}
		private int _la_id;

		[StringLength(40)]
		public string la_naam
		{
			get
			{
				return _la_naam;
			}

			set
			{
				if (String.Equals(_la_naam, value, StringComparison.Ordinal)) return;
				_la_naam = value;
				OnPropertyChanged("la_naam");
			}
		}
		/// <summary>
		/// String and string name the same type, so these backing fields behave exactly like the
		/// string fields elsewhere.
		/// </summary>
		private String _la_naam;

		/// <summary>
		/// The three-character limit on la_code and la_codefin is only declared; the setter stores
		/// longer values unchanged.
		/// </summary>
		[StringLength(3)]
		public string la_code
		{
			get
			{
				return _la_code;
			}

			set
			{
				if (String.Equals(_la_code, value, StringComparison.Ordinal)) return;
				_la_code = value;
				OnPropertyChanged("la_code");
			}
		}
		private String _la_code;

		[StringLength(3)]
		public string la_codefin
		{
			get
			{
				return _la_codefin;
			}

			set
			{
				if (String.Equals(_la_codefin, value, StringComparison.Ordinal)) return;
				_la_codefin = value;
				OnPropertyChanged("la_codefin");
			}
		}
		private String _la_codefin;

		public bool la_lokaal
		{
			get
			{
				return _la_lokaal;
			}

			set
			{
				if (_la_lokaal == value) return;
				_la_lokaal = value;
				OnPropertyChanged("la_lokaal");
			}
		}
		private bool _la_lokaal;
	}
}
