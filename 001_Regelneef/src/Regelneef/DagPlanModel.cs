/*
 * Holds a week of per-day planning data for one placement: for each of the day codes ma to zo
 * there is an info object, a times string and a decimal hours value, and every change is announced
 * through INotifyPropertyChanged. Each setter returns early when the new value equals the stored
 * one; otherwise it stores the value and goes through OnPropertyChanged. That method marks the
 * owning placement as changed once IsInitialized is true, then forwards the event. The constructor
 * fills every day slot while IsInitialized is still false, so building an instance never marks the
 * placement. Edits count only after IsInitialized is set to true. The Get and Set methods map a
 * two-letter day code onto the matching property, and the Set methods assign through the
 * properties, so they take the same notification and dirty-flag path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using RegelneefShared;

namespace Regelneef
{
	/// <summary>
	/// The model is a bindable wrapper around one placement: the day fields live here, while the
	/// dirty flag and the error list live on the placement object.
	/// </summary>
	public class DagPlanModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields are hidden from the debugger's variable view, so their values show up
		/// once, through the public properties that expose them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DagPlanPlaatsingModel _plaatsing;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _weekstartdat;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _initcode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DagInfoUzk _maInfo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DagInfoUzk _diInfo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DagInfoUzk _woInfo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DagInfoUzk _doInfo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DagInfoUzk _vrInfo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DagInfoUzk _zaInfo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DagInfoUzk _zoInfo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _maTijden;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _diTijden;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _woTijden;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _doTijden;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _vrTijden;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _zaTijden;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _zoTijden;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _maUren;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _diUren;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _woUren;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _doUren;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _vrUren;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _zaUren;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _zoUren;

		/// <summary>
		/// Gates dirty tracking in OnPropertyChanged: while false, setters still raise
		/// PropertyChanged but leave plaatsing.PlaatsingChanged untouched.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isInitialized;

		/// <summary>
		/// Holds the subscriber delegate chain behind the custom event accessors. NonSerialized
		/// keeps attached handlers out of binary serialization of the model.
		/// </summary>
		[NonSerialized]
		private PropertyChangedEventHandler _propertyChanged;

		public DagPlanPlaatsingModel plaatsing
		{
			get
			{
				return this._plaatsing;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				// Equals is used so that a null stored value, or a null incoming value, compares
				// without throwing, and re-assigning the same placement raises nothing.
				if (object.Equals(this._plaatsing, value))
				{
					return;
				}
				this._plaatsing = value;
				// Errors is read straight from the placement, so swapping the placement changes it
				// too; this extra notification lets bound views refresh the error list, which has
				// no setter of its own.
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("Errors"));
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("plaatsing"));
			}
		}

		public DateTime weekstartdat
		{
			get
			{
				return this._weekstartdat;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				// Assigning the same date again leaves the placement's dirty flag and subscribers
				// untouched.
				if (DateTime.Equals(this._weekstartdat, value))
				{
					return;
				}
				this._weekstartdat = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("weekstartdat"));
			}
		}

		public string initcode
		{
			get
			{
				return this._initcode;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				// Ordinal comparison means a value differing only in case still counts as a change
				// and raises the event.
				if (string.Equals(this._initcode, value, StringComparison.Ordinal))
				{
					return;
				}
				this._initcode = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("initcode"));
			}
		}

		public DagInfoUzk ma_info
		{
			get
			{
				return this._maInfo;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				// Info values are compared with object.Equals, so unless DagInfoUzk overrides
				// Equals, any new instance counts as a change, even one with identical content.
				if (object.Equals(this._maInfo, value))
				{
					return;
				}
				this._maInfo = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("ma_info"));
			}
		}

		public DagInfoUzk di_info
		{
			get
			{
				return this._diInfo;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (object.Equals(this._diInfo, value))
				{
					return;
				}
				this._diInfo = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("di_info"));
			}
		}

		public DagInfoUzk wo_info
		{
			get
			{
				return this._woInfo;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (object.Equals(this._woInfo, value))
				{
					return;
				}
				this._woInfo = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("wo_info"));
			}
		}

		public DagInfoUzk do_info
		{
			get
			{
				return this._doInfo;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (object.Equals(this._doInfo, value))
				{
					return;
				}
				this._doInfo = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("do_info"));
			}
		}

		public DagInfoUzk vr_info
		{
			get
			{
				return this._vrInfo;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (object.Equals(this._vrInfo, value))
				{
					return;
				}
				this._vrInfo = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("vr_info"));
			}
		}

		public DagInfoUzk za_info
		{
			get
			{
				return this._zaInfo;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (object.Equals(this._zaInfo, value))
				{
					return;
				}
				this._zaInfo = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("za_info"));
			}
		}

		public DagInfoUzk zo_info
		{
			get
			{
				return this._zoInfo;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (object.Equals(this._zoInfo, value))
				{
					return;
				}
				this._zoInfo = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("zo_info"));
			}
		}

		public string ma_tijden
		{
			get
			{
				return this._maTijden;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				// The same ordinal, early-return pattern is repeated for every day's times string;
				// an unchanged string neither dirties the placement nor notifies.
				if (string.Equals(this._maTijden, value, StringComparison.Ordinal))
				{
					return;
				}
				this._maTijden = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("ma_tijden"));
			}
		}

		public string di_tijden
		{
			get
			{
				return this._diTijden;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (string.Equals(this._diTijden, value, StringComparison.Ordinal))
				{
					return;
				}
				this._diTijden = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("di_tijden"));
			}
		}

		public string wo_tijden
		{
			get
			{
				return this._woTijden;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (string.Equals(this._woTijden, value, StringComparison.Ordinal))
				{
					return;
				}
				this._woTijden = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("wo_tijden"));
			}
		}

		public string do_tijden
		{
			get
			{
				return this._doTijden;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (string.Equals(this._doTijden, value, StringComparison.Ordinal))
				{
					return;
				}
				this._doTijden = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("do_tijden"));
			}
		}

		public string vr_tijden
		{
			get
			{
				return this._vrTijden;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (string.Equals(this._vrTijden, value, StringComparison.Ordinal))
				{
					return;
				}
				this._vrTijden = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("vr_tijden"));
			}
		}

		public string za_tijden
		{
			get
			{
				return this._zaTijden;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (string.Equals(this._zaTijden, value, StringComparison.Ordinal))
				{
					return;
				}
				this._zaTijden = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("za_tijden"));
			}
		}

		public string zo_tijden
		{
			get
			{
				return this._zoTijden;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (string.Equals(this._zoTijden, value, StringComparison.Ordinal))
				{
					return;
				}
				this._zoTijden = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("zo_tijden"));
			}
		}

		public decimal ma_uren
		{
			get
			{
				return this._maUren;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				// decimal.Equals compares numeric value, not scale. With 7.5 stored, assigning
				// 7.50 is treated as equal and nothing fires, so the stored scale also stays 7.5.
				if (decimal.Equals(this._maUren, value))
				{
					return;
				}
				this._maUren = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("ma_uren"));
			}
		}

		public decimal di_uren
		{
			get
			{
				return this._diUren;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (decimal.Equals(this._diUren, value))
				{
					return;
				}
				this._diUren = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("di_uren"));
			}
		}

		public decimal wo_uren
		{
			get
			{
				return this._woUren;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (decimal.Equals(this._woUren, value))
				{
					return;
				}
				this._woUren = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("wo_uren"));
			}
		}

		public decimal do_uren
		{
			get
			{
				return this._doUren;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (decimal.Equals(this._doUren, value))
				{
					return;
				}
				this._doUren = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("do_uren"));
			}
		}

		public decimal vr_uren
		{
			get
			{
				return this._vrUren;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (decimal.Equals(this._vrUren, value))
				{
					return;
				}
				this._vrUren = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("vr_uren"));
			}
		}

		public decimal za_uren
		{
			get
			{
				return this._zaUren;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (decimal.Equals(this._zaUren, value))
				{
					return;
				}
				this._zaUren = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("za_uren"));
			}
		}

		public decimal zo_uren
		{
			get
			{
				return this._zoUren;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				if (decimal.Equals(this._zoUren, value))
				{
					return;
				}
				this._zoUren = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("zo_uren"));
			}
		}

		public bool IsInitialized
		{
			get
			{
				return this._isInitialized;
			}
			set
			{
				DagPlanModel dagPlanModel = this;
				// The early return also means the constructor's assignment of false to a fresh
				// instance raises nothing, because the field already defaults to false.
				if (this._isInitialized == value)
				{
					return;
				}
				this._isInitialized = value;
				dagPlanModel.OnPropertyChanged(this, new PropertyChangedEventArgs("IsInitialized"));
			}
		}

		/// <summary>
		/// The plaatsing argument is stored before any day value is set. Because IsInitialized is
		/// false throughout, none of these assignments reach the placement's dirty flag.
		/// </summary>
		public DagPlanModel(DagPlanPlaatsingModel plaatsing)
		{
			this.IsInitialized = false;
			this.plaatsing = plaatsing;
			// Each day gets its own DagInfoUzk instance, so editing one day's info object never
			// affects another day.
			this.ma_info = new DagInfoUzk();
			this.di_info = new DagInfoUzk();
			this.wo_info = new DagInfoUzk();
			this.do_info = new DagInfoUzk();
			this.vr_info = new DagInfoUzk();
			this.za_info = new DagInfoUzk();
			this.zo_info = new DagInfoUzk();
			// Times start as empty strings rather than null, so GetTijden returns "" for a fresh
			// model. The hours fields stay at decimal zero because their setters skip assigning
			// the default value.
			this.ma_tijden = "";
			this.di_tijden = "";
			this.wo_tijden = "";
			this.do_tijden = "";
			this.vr_tijden = "";
			this.za_tijden = "";
			this.zo_tijden = "";
		}

		/// <summary>
		/// Every setter calls this. It sets the dirty flag on the placement and then invokes
		/// PropertyChanged. initcode and IsInitialized are left out, so changing them never counts
		/// as an edit.
		/// </summary>
		private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The PlaatsingChanged check means the flag is only written on the first real edit;
			// later edits see it already true and leave it alone. Once set, nothing here clears
			// it.
			if (this.IsInitialized && e.PropertyName != "IsInitialized" && e.PropertyName != "initcode" && !this.plaatsing.PlaatsingChanged)
			{
				this.plaatsing.PlaatsingChanged = true;
			}
			// The delegate is copied to a local before the null check, so a subscriber removed on
			// another thread between the check and the call cannot leave a null to invoke.
			PropertyChangedEventHandler handler = this._propertyChanged;
			if (handler != null)
			{
				handler(sender, e);
			}
		}

		/// <summary>
		/// Marks the placement as changed directly, whatever the state of IsInitialized and without
		/// raising PropertyChanged. With no placement attached, it does nothing.
		/// </summary>
		public void ForcePlaatsingChanged()
		{
			if (this.plaatsing != null)
			{
				this.plaatsing.PlaatsingChanged = true;
			}
		}

		/// <summary>
		/// Returns the placement's own list object, not a copy, so items added to it elsewhere
		/// appear here without any change notification.
		/// </summary>
		public List<DagPlanPlaatsingErrorModel> Errors
		{
			get
			{
				return this.plaatsing.Errors;
			}
		}

		/// <summary>
		/// Matching is exact and case-sensitive: "ma" returns ma_info, while "Ma", a null code or
		/// any other string falls through every branch and yields null.
		/// </summary>
		public DagInfoUzk GetInfo(string dagCode)
		{
			string text = dagCode;
			if (!(text == "ma"))
			{
				if (!(text == "di"))
				{
					if (!(text == "wo"))
					{
						if (!(text == "do"))
						{
							if (!(text == "vr"))
							{
								if (!(text == "za"))
								{
									if (text == "zo")
									{
										return this.zo_info;
									}
								}
								else
								{
									return this.za_info;
								}
							}
							else
							{
								return this.vr_info;
							}
						}
						else
						{
							return this.do_info;
						}
					}
					else
					{
						return this.wo_info;
					}
				}
				else
				{
					return this.di_info;
				}
			}
			else
			{
				return this.ma_info;
			}
			// Reached only when the code matched none of the seven day codes.
			return null;
		}

		/// <summary>
		/// Uses the same dispatch as GetInfo; an unrecognised or null code gives an empty string
		/// rather than null, matching the constructor's initial times.
		/// </summary>
		public string GetTijden(string dagCode)
		{
			string text = dagCode;
			if (!(text == "ma"))
			{
				if (!(text == "di"))
				{
					if (!(text == "wo"))
					{
						if (!(text == "do"))
						{
							if (!(text == "vr"))
							{
								if (!(text == "za"))
								{
									if (text == "zo")
									{
										return this.zo_tijden;
									}
								}
								else
								{
									return this.za_tijden;
								}
							}
							else
							{
								return this.vr_tijden;
							}
						}
						else
						{
							return this.do_tijden;
						}
					}
					else
					{
						return this.wo_tijden;
					}
				}
				else
				{
					return this.di_tijden;
				}
			}
			else
			{
				return this.ma_tijden;
			}
			return "";
		}

		/// <summary>
		/// Looks up one day's hours by code. For example, "vr" returns vr_uren, while an unknown
		/// code returns 0, which cannot be told apart from a day with zero hours.
		/// </summary>
		public decimal GetUren(string dagCode)
		{
			string text = dagCode;
			if (!(text == "ma"))
			{
				if (!(text == "di"))
				{
					if (!(text == "wo"))
					{
						if (!(text == "do"))
						{
							if (!(text == "vr"))
							{
								if (!(text == "za"))
								{
									if (text == "zo")
									{
										return this.zo_uren;
									}
								}
								else
								{
									return this.za_uren;
								}
							}
							else
							{
								return this.vr_uren;
							}
						}
						else
						{
							return this.do_uren;
						}
					}
					else
					{
						return this.wo_uren;
					}
				}
				else
				{
					return this.di_uren;
				}
			}
			else
			{
				return this.ma_uren;
			}
			return default(decimal);
		}

		/// <summary>
		/// Assigns through the day's property, so the equality check, dirty flag and
		/// PropertyChanged all apply. An unknown code changes nothing and raises nothing.
		/// </summary>
		public void SetInfo(string dagCode, DagInfoUzk info)
		{
			string text = dagCode;
			if (!(text == "ma"))
			{
				if (!(text == "di"))
				{
					if (!(text == "wo"))
					{
						if (!(text == "do"))
						{
							if (!(text == "vr"))
							{
								if (!(text == "za"))
								{
									if (text == "zo")
									{
										this.zo_info = info;
									}
								}
								else
								{
									this.za_info = info;
								}
							}
							else
							{
								this.vr_info = info;
							}
						}
						else
						{
							this.do_info = info;
						}
					}
					else
					{
						this.wo_info = info;
					}
				}
				else
				{
					this.di_info = info;
				}
			}
			else
			{
				this.ma_info = info;
			}
		}

		/// <summary>
		/// Routes a times string to one day's property; the same equality, dirty-flag and
		/// notification rules apply, and unrecognised codes are silently ignored.
		/// </summary>
		public void SetTijden(string dagCode, string tijden)
		{
			string text = dagCode;
			if (!(text == "ma"))
			{
				if (!(text == "di"))
				{
					if (!(text == "wo"))
					{
						if (!(text == "do"))
						{
							if (!(text == "vr"))
							{
								if (!(text == "za"))
								{
									if (text == "zo")
									{
										this.zo_tijden = tijden;
									}
								}
								else
								{
									this.za_tijden = tijden;
								}
							}
							else
							{
								this.vr_tijden = tijden;
							}
						}
						else
						{
							this.do_tijden = tijden;
						}
					}
					else
					{
						this.wo_tijden = tijden;
					}
				}
				else
				{
					this.di_tijden = tijden;
				}
			}
			else
			{
				this.ma_tijden = tijden;
			}
		}

		/// <summary>
		/// Sets one day's hours through its property. Passing a value numerically equal to the
		/// current one, such as 8 over 8.0, raises no event, and an unknown code is ignored.
		/// </summary>
		public void SetUren(string dagCode, decimal uren)
		{
			string text = dagCode;
			if (!(text == "ma"))
			{
				if (!(text == "di"))
				{
					if (!(text == "wo"))
					{
						if (!(text == "do"))
						{
							if (!(text == "vr"))
							{
								if (!(text == "za"))
								{
									if (text == "zo")
									{
										this.zo_uren = uren;
									}
								}
								else
								{
									this.za_uren = uren;
								}
							}
							else
							{
								this.vr_uren = uren;
							}
						}
						else
						{
							this.do_uren = uren;
						}
					}
					else
					{
						this.wo_uren = uren;
					}
				}
				else
				{
					this.di_uren = uren;
				}
			}
			else
			{
				this.ma_uren = uren;
			}
		}

		/// <summary>
		/// Custom accessors update the handler field without a lock, using compare-and-swap, so
		/// subscribe and unsubscribe from several threads cannot lose each other's changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// A snapshot of the current chain is taken, a new combined chain is built from it,
				// and it is stored only if the field still holds that snapshot.
				PropertyChangedEventHandler propertyChangedEventHandler = this._propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
					// If another thread replaced the field in between, CompareExchange returns
					// that newer chain and the loop retries with it, so the combined delegate is
					// never built on a stale chain.
					propertyChangedEventHandler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, value2, propertyChangedEventHandler2);
				}
				while (propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				// Removal uses the same retry loop. Delegate.Remove drops the last matching
				// occurrence of the handler, and removing a handler that was never added leaves
				// the chain as it is.
				PropertyChangedEventHandler propertyChangedEventHandler = this._propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, value2, propertyChangedEventHandler2);
				}
				while (propertyChangedEventHandler != propertyChangedEventHandler2);
			}
		}
	}
}
