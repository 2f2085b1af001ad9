/*
 * Holds one template button as an observable object whose setters raise a change notification only
 * when the value differs. The button kind is stored as a raw string in tb_type, and tb_typeid
 * converts it to and from the WabTemplateButtonType enum, so both properties read the same field.
 * A change through either property notifies both. Clone copies the values onto a new instance.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class WabTemplateButtonModel : ObservableObject
    {
        int _tb_id;
        /// <summary>
        /// Key and Editable(false) are DataAnnotations metadata; the setter itself still accepts
        /// any value.
        /// </summary>
        [Key, Editable(false)]
        public int tb_id
        {
            get
            {
                return _tb_id;
            }
            set
            {
                if (_tb_id == value)
                    return;
                _tb_id = value;
                OnPropertyChanged(nameof(tb_id));
            }
        }
        string _tb_phoneNr;
        /// <summary>
        /// StringLength(15) is metadata for validators that read it; this setter stores longer
        /// strings unchanged.
        /// </summary>
        [StringLength(15)]
        public string tb_phoneNr
        {
            get
            {
                return _tb_phoneNr;
            }
            set
            {
                if (string.Equals(_tb_phoneNr, value))
                    return;
                _tb_phoneNr = value;
                OnPropertyChanged(nameof(tb_phoneNr));
            }
        }
        string _tb_text;
        /// <summary>
        /// The 200-character limit is likewise only an attribute; nothing here truncates.
        /// </summary>
        [StringLength(200)]
        public string tb_text
        {
            get
            {
                return _tb_text;
            }
            set
            {
                if (string.Equals(_tb_text, value))
                    return;
                _tb_text = value;
                OnPropertyChanged(nameof(tb_text));
            }
        }
        string _tb_type;
        /// <summary>
        /// perhaps there should be some kind of mapping to an enum like the communicateway message types but I don`t expect new ones being added
        /// </summary>
        [StringLength(20)]
        public string tb_type
        {
            get
            {
                return _tb_type;
            }
            set
            {
                if (string.Equals(_tb_type, value))
                    return;
                _tb_type = value;
                // tb_typeid is notified first. It is computed from _tb_type, which is already
                // updated, so a handler reading tb_typeid sees the new enum value.
                OnPropertyChanged(nameof(tb_typeid));
                OnPropertyChanged(nameof(tb_type));
            }
        }
        string _tb_url;
        [StringLength(100)]
        public string tb_url
        {
            get
            {
                return _tb_url;
            }
            set
            {
                if (string.Equals(_tb_url, value))
                    return;
                _tb_url = value;
                OnPropertyChanged(nameof(tb_url));
            }
        }
        int _tb_wt_id;
        public int tb_wt_id
        {
            get
            {
                return _tb_wt_id;
            }
            set
            {
                if (_tb_wt_id == value)
                    return;
                _tb_wt_id = value;
                OnPropertyChanged(nameof(tb_wt_id));
            }
        }

        #region calculated properties
        public WabTemplateButtonType tb_typeid
        {
            get
            {
                // The match is exact and case-sensitive: "url", null or any unknown text maps to
                // None.
                var rt = WabTemplateButtonType.None;
                if (tb_type == "QUICK_REPLY")
                {
                    rt = WabTemplateButtonType.QuickReply;
                }
                else if (tb_type == "PHONE_NUMBER")
                {
                    rt = WabTemplateButtonType.PhoneNumber;
                }
                else if (tb_type == "URL")
                {
                    rt = WabTemplateButtonType.Url;
                }
                return rt;
            }
            set
            {
                // Returns early when the mapped enum already matches, so setting None while
                // tb_type is "url" changes nothing.
                if (tb_typeid == value)
                    return;
                // None or any unlisted enum value leaves chosen null, so the assignment below
                // clears tb_type.
                string chosen = null;
                switch (value)
                {
                    case WabTemplateButtonType.QuickReply:
                        chosen = "QUICK_REPLY";
                        break;
                    case WabTemplateButtonType.PhoneNumber:
                        chosen = "PHONE_NUMBER";
                        break;
                    case WabTemplateButtonType.Url:
                        chosen = "URL";
                        break;
                }
                tb_type = chosen;
                // The tb_type setter already raised tb_typeid, so listeners receive it twice for
                // one change; QuickReply to Url fires tb_typeid, tb_type, then tb_typeid again.
                OnPropertyChanged(nameof(tb_typeid));
            }
        }

        #endregion
        /// <summary>
        /// Copies five values through the setters. tb_wt_id is not copied and stays 0 on the clone,
        /// and tb_typeid follows from the copied tb_type.
        /// </summary>
        public WabTemplateButtonModel Clone()
        {
            return new WabTemplateButtonModel()
            {
                tb_id = this.tb_id,
                tb_phoneNr = this.tb_phoneNr,
                tb_text = this.tb_text,
                tb_type = this.tb_type,
                tb_url = this.tb_url
            };
        }
    }
}
