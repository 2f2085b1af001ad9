/*
 * Holds one message record as a bindable object. Each property stores into a private backing field
 * and, only when the new value differs, calls OnPropertyChanged from the ObservableObject base
 * with the property's name. The equality check depends on the type: ordinal for strings,
 * Nullable.Equals for nullables and object.Equals for the document list. Property names are passed
 * as string literals, so renaming a property means updating its literal too.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
	public class UzkMessageModel : ObservableObject
	{
		private int _umId;
		private int _umUkId;
		private string _umUid;
		private string _umUbUid;
		private DateTime _umSenddate;
		private int _umBureauUserId;
		private string _umBureauUserName;
		private int _umMtId;
		private string _umText;
		private bool _umRead;
		private int _umSender;
		private DateTime? _umHandleDate;
		private int? _umUsIdHandler;
		private string _usNaamHandler;
		private string _usAfkortHandler;
		private List<MessageDocumentModel> _documents;

		/// <summary>
		/// DataAnnotations marks this property as the entity key.
		/// </summary>
		[Key]
		public int um_id { get => _umId;
			set {
				// The early return keeps a repeated assignment of the same id from raising a
				// change notification.
				if (_umId == value) { return; }
				_umId = value;
				OnPropertyChanged("um_id");
			}	
		}
		public int um_uk_id { get => _umUkId;
			set {
				if (_umUkId == value) { return; }
				_umUkId = value;
				OnPropertyChanged("um_uk_id");
			}	
		}
		public string um_uid { get => _umUid;
			set {
				// Ordinal comparison goes by exact code units, so changing "a" to "A" raises a
				// notification, and null equals only null.
				if (string.Equals(_umUid, value, StringComparison.Ordinal)) { return; }
				_umUid = value;
				OnPropertyChanged("um_uid");
			}	
		}
		public string um_ub_uid { get => _umUbUid;
			set {
				if (string.Equals(_umUbUid, value, StringComparison.Ordinal)) { return; }
				_umUbUid = value;
				OnPropertyChanged("um_ub_uid");
			}	
		}
		public DateTime um_senddate { get => _umSenddate;
			set {
				// DateTime equality compares ticks only, so assigning the same instant with a
				// different Kind returns here and keeps the old Kind.
				if (DateTime.Equals(_umSenddate, value)) { return; }
				_umSenddate = value;
				OnPropertyChanged("um_senddate");
			}	
		}
		public int um_bureauUserId { get => _umBureauUserId;
			set {
				if (_umBureauUserId == value) { return; }
				_umBureauUserId = value;
				OnPropertyChanged("um_bureauUserId");
			}	
		}
		public string um_bureauUserName { get => _umBureauUserName;
			set {
				if (string.Equals(_umBureauUserName, value, StringComparison.Ordinal)) { return; }
				_umBureauUserName = value;
				OnPropertyChanged("um_bureauUserName");
			}	
		}
		public int um_mt_id { get => _umMtId;
			set {
				if (_umMtId == value) { return; }
				_umMtId = value;
				OnPropertyChanged("um_mt_id");
			}	
		}
		public string um_text { get => _umText;
			set {
				if (string.Equals(_umText, value, StringComparison.Ordinal)) { return; }
				_umText = value;
				OnPropertyChanged("um_text");
			}	
		}
		public bool um_read { get => _umRead;
			set {
				if (_umRead == value) { return; }
				_umRead = value;
				OnPropertyChanged("um_read");
			}	
		}
		public int um_sender { get => _umSender;
			set {
				if (_umSender == value) { return; }
				_umSender = value;
				OnPropertyChanged("um_sender");
			}	
		}
		public DateTime? um_handleDate { get => _umHandleDate;
			set {
				// Compares through the getter rather than the field; two nulls, or equal values
				// such as 5 and 5, return early.
				if (Nullable.Equals(um_handleDate, value)) { return; }
				_umHandleDate = value;
				OnPropertyChanged("um_handleDate");
			}	
		}
		public int? um_us_idHandler { get => _umUsIdHandler;
			set {
				if (Nullable.Equals(um_us_idHandler, value)) { return; }
				_umUsIdHandler = value;
				OnPropertyChanged("um_us_idHandler");
			}	
		}
		public string us_naamHandler { get => _usNaamHandler;
			set {
				if (string.Equals(_usNaamHandler, value, StringComparison.Ordinal)) { return; }
				_usNaamHandler = value;
				OnPropertyChanged("us_naamHandler");
			}	
		}
		public string us_afkortHandler { get => _usAfkortHandler;
			set {
				if (string.Equals(_usAfkortHandler, value, StringComparison.Ordinal)) { return; }
				_usAfkortHandler = value;
				OnPropertyChanged("us_afkortHandler");
			}	
		}
		public List<MessageDocumentModel> documents { get => _documents;
			set {
				// List does not override Equals, so this is a reference check. A new list with
				// identical items still raises a notification, while adding to the current list in
				// place raises nothing.
				if (object.Equals(documents, value)) { return; }
				_documents = value;
				OnPropertyChanged("documents");
			}	
		}
	}
}
