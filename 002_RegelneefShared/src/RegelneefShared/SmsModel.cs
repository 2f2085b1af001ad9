/*
 * A row of ints, nullable ints, dates and strings, derived from ObservableObject. Every property
 * setter compares the incoming value with its backing field and returns at once when they match.
 * Otherwise it stores the value and calls the inherited OnPropertyChanged, passing the property's
 * name as a string literal. The constructor seeds most string properties with "" through those
 * same setters. Data annotation attributes mark the key, the read-only members and the maximum
 * lengths for code that reads them; no setter enforces them.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared {
   public class SmsModel : ObservableObject {
      /// <summary>
      /// Each of these twelve assignments runs through its setter. The backing field starts null
      /// and string.Equals(null, "") is false, so each assignment calls OnPropertyChanged once.
      /// se_codestring and se_codeinfo are not set here and start null.
      /// </summary>
      public SmsModel() {
         // string properties set to nvl for sync / rest service
         sm_afzender = "";
         sm_ontvanger = "";
         sm_bericht = "";
         us_naam = "";
         sm_ontvangernaam = "";
         sm_guid = "";
         sm_status = "";
         sm_statusReason = "";
         sm_messageId = "";
         sm_recipient = "";
         sm_recipientCountry = "";
         sm_recipientCountryPrefix = "";
      }

      private int _sm_id;
      /// <summary>
      /// Key and Editable(false) only describe sm_id to code that reads the annotations; the public
      /// setter below still accepts any int.
      /// </summary>
      [Key]
      [Editable(false)]
      public int sm_id {
         get { return _sm_id; }
         set {
            // Equality guard: a new instance holds 0, so setting sm_id to 0 returns here without
            // calling OnPropertyChanged.
            if (_sm_id == value) {
               return;
            }
            _sm_id = value;
            OnPropertyChanged("sm_id");
         }
      }

      private string _sm_afzender;
      /// <summary>
      /// StringLength(11) is metadata only. A 15-character string is stored unchanged; the limit
      /// applies only where a validator reads the attribute.
      /// </summary>
      [StringLength(11)]
      public string sm_afzender {
         get { return _sm_afzender; }
         set {
            // Static string.Equals compares ordinally and accepts nulls, so "" and null differ:
            // changing "" to null stores null and calls OnPropertyChanged.
            if (string.Equals(_sm_afzender, value)) {
               return;
            }
            _sm_afzender = value;
            OnPropertyChanged("sm_afzender");
         }
      }

      private string _sm_ontvanger;
      [StringLength(30)]
      public string sm_ontvanger {
         get { return _sm_ontvanger; }
         set {
            if (string.Equals(_sm_ontvanger, value)) {
               return;
            }
            _sm_ontvanger = value;
            OnPropertyChanged("sm_ontvanger");
         }
      }

      private string _sm_bericht;
      [StringLength(500)]
      public string sm_bericht {
         get { return _sm_bericht; }
         set {
            if (string.Equals(_sm_bericht, value)) {
               return;
            }
            _sm_bericht = value;
            OnPropertyChanged("sm_bericht");
         }
      }

      private DateTime _sm_datetime;
      public DateTime sm_datetime {
         get { return _sm_datetime; }
         set {
            // The guard reads through the getter, which returns _sm_datetime, so it is the same as
            // comparing the field. DateTime equality compares ticks alone, so a value that differs
            // only in Kind returns here and is not stored.
            if (sm_datetime == value) {
               return;
            }
            _sm_datetime = value;
            OnPropertyChanged("sm_datetime");
         }
      }

      private int? _sm_uk_id;
      public int? sm_uk_id {
         get { return _sm_uk_id; }
         set {
            // Lifted nullable comparison: null equals null and returns, while null to 5, or 5 to
            // null, counts as a change.
            if (sm_uk_id == value) {
               return;
            }
            _sm_uk_id = value;
            OnPropertyChanged("sm_uk_id");
         }
      }

      private int _sm_us_id;
      public int sm_us_id {
         get { return _sm_us_id; }
         set {
            if (_sm_us_id == value) {
               return;
            }
            _sm_us_id = value;
            OnPropertyChanged("sm_us_id");
         }
      }

      private string _us_naam;
      /// <summary>
      /// Marked Editable(false), yet the setter accepts writes like any other; the constructor
      /// already assigns it "".
      /// </summary>
      [StringLength(40)]
      [Editable(false)]
      public string us_naam {
         get { return _us_naam; }
         set {
            if (string.Equals(_us_naam, value)) {
               return;
            }
            _us_naam = value;
            OnPropertyChanged("us_naam");
         }
      }

      private string _sm_ontvangernaam;
      [StringLength(50)]
      public string sm_ontvangernaam {
         get { return _sm_ontvangernaam; }
         set {
            if (string.Equals(_sm_ontvangernaam, value)) {
               return;
            }
            _sm_ontvangernaam = value;
            OnPropertyChanged("sm_ontvangernaam");
         }
      }

      private int _sm_count;
      public int sm_count {
         get { return _sm_count; }
         set {
            if (_sm_count == value) {
               return;
            }
            _sm_count = value;
            OnPropertyChanged("sm_count");
         }
      }

      private int? _sm_type;
      /// <summary>
      /// 
      ///  SMSGATEWAY= 0=standaard
      ///              1=CM
      ///  </summary>
      public int? sm_type {
         get { return _sm_type; }
         set {
            // The constructor does not seed sm_type, so it starts null. Setting it to 0 then
            // counts as a change, because null does not equal 0.
            if (sm_type == value) {
               return;
            }
            _sm_type = value;
            OnPropertyChanged("sm_type");
         }
      }

      private string _sm_guid;
      public string sm_guid {
         get { return _sm_guid; }
         set {
            if (string.Equals(_sm_guid, value)) {
               return;
            }
            _sm_guid = value;
            OnPropertyChanged("sm_guid");
         }
      }

      private string _sm_status;
      public string sm_status {
         get { return _sm_status; }
         set {
            if (string.Equals(_sm_status, value)) {
               return;
            }
            _sm_status = value;
            OnPropertyChanged("sm_status");
         }
      }

      private string _sm_statusReason;
      public string sm_statusReason {
         get { return _sm_statusReason; }
         set {
            if (string.Equals(_sm_statusReason, value)) {
               return;
            }
            _sm_statusReason = value;
            OnPropertyChanged("sm_statusReason");
         }
      }

      private DateTime? _sm_statusDatetime;
      public DateTime? sm_statusDatetime {
         get { return _sm_statusDatetime; }
         set {
            if (sm_statusDatetime == value) {
               return;
            }
            _sm_statusDatetime = value;
            OnPropertyChanged("sm_statusDatetime");
         }
      }

      private int? _sm_statusErrorCode;
      public int? sm_statusErrorCode {
         get { return _sm_statusErrorCode; }
         set {
            if (sm_statusErrorCode == value) {
               return;
            }
            _sm_statusErrorCode = value;
            OnPropertyChanged("sm_statusErrorCode");
         }
      }

      private string _se_codestring;
      /// <summary>
      /// Unlike the strings seeded in the constructor, this one starts null. A first assignment of
      /// "" is therefore a change and calls OnPropertyChanged, whereas for sm_status it would
      /// return early.
      /// </summary>
      public string se_codestring {
         get { return _se_codestring; }
         set {
            if (string.Equals(_se_codestring, value)) {
               return;
            }
            _se_codestring = value;
            OnPropertyChanged("se_codestring");
         }
      }

      /// <summary>
      /// es.se_code
      /// </summary>
      private string _se_codeinfo;
      /// <summary>
      /// Also unseeded and null at start; it uses the same guard as se_codestring.
      /// </summary>
      public string se_codeinfo {
         get { return _se_codeinfo; }
         set {
            if (string.Equals(_se_codeinfo, value)) {
               return;
            }
            _se_codeinfo = value;
            OnPropertyChanged("se_codeinfo");
         }
      }

      private string _sm_messageId;
      public string sm_messageId {
         get { return _sm_messageId; }
         set {
            if (string.Equals(_sm_messageId, value)) {
               return;
            }
            _sm_messageId = value;
            OnPropertyChanged("sm_messageId");
         }
      }

      private string _sm_recipient;
      public string sm_recipient {
         get { return _sm_recipient; }
         set {
            if (string.Equals(_sm_recipient, value)) {
               return;
            }
            _sm_recipient = value;
            OnPropertyChanged("sm_recipient");
         }
      }

      private string _sm_recipientCountry;
      public string sm_recipientCountry {
         get { return _sm_recipientCountry; }
         set {
            if (string.Equals(_sm_recipientCountry, value)) {
               return;
            }
            _sm_recipientCountry = value;
            OnPropertyChanged("sm_recipientCountry");
         }
      }

      private string _sm_recipientCountryPrefix;
      /// <summary>
      /// The name passed to OnPropertyChanged is a hand-typed literal. A new property copied from
      /// this one needs that literal changed as well, or the call would carry the wrong property
      /// name.
      /// </summary>
      public string sm_recipientCountryPrefix {
         get { return _sm_recipientCountryPrefix; }
         set {
            if (string.Equals(_sm_recipientCountryPrefix, value)) {
               return;
            }
            _sm_recipientCountryPrefix = value;
            OnPropertyChanged("sm_recipientCountryPrefix");
         }
      }
   }
}
