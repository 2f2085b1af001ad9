/*
 * Holds one message template as change-notifying properties plus three child lists: buttons, body
 * fields and header fields. Every setter compares the incoming value with the stored one. It calls
 * OnPropertyChanged with the property name only when the two differ, so assigning the same value
 * again stays silent. The constructor fills the three lists, so a new instance never starts with
 * null lists. Clone builds a separate copy by routing every value back through those setters and
 * cloning each list element.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class WabTemplateModel : ObservableObject
    {
        private int _wtId;
        private string _wtCategory;
        private string _wtLanguage;
        private string _wtMetaId;
        private string _wtName;
        private string _wtStatus;
        private string _wtHeaderFormat;
        private string _wtHeaderHandle;
        private string _wtBodyText;
        private string _wtHeaderText;
        private string _wtFooterText;
        private string _wtBodyParams;
        private string _wtHeaderParams;
        private string _wtParameterFormat;
        private string _wlOms;
        /// <summary>
        /// The three collection fields start null until the constructor assigns them through the
        /// properties.
        /// </summary>
        private List<WabTemplateButtonModel> _buttons;
        private List<WabTemplateFieldModel> _bodyFields;
        private List<WabTemplateFieldModel> _headerFields;

        public WabTemplateModel()
        {
            // Assigning through the properties rather than the fields means each new list fails
            // the reference check against the null field. OnPropertyChanged is therefore called
            // three times during construction.
            Buttons = new List<WabTemplateButtonModel>();
            BodyFields = new List<WabTemplateFieldModel>();
            HeaderFields = new List<WabTemplateFieldModel>();
        }

        /// <summary>
        /// Key and Editable(false) are metadata for code that reads DataAnnotations. The setter
        /// itself still accepts and stores any new id.
        /// </summary>
        [Key]
        [Editable(false)]
        public int wt_id
        {
            get => _wtId;
            set
            {
                if (_wtId == value)
                    return;
                _wtId = value;
                OnPropertyChanged(nameof(wt_id));
            }
        }

        /// <summary>
        /// StringLength(20) is not enforced here. A longer value is stored as is, and only a
        /// DataAnnotations validation pass reports it.
        /// </summary>
        [StringLength(20)]
        public string wt_category
        {
            get => _wtCategory;
            set
            {
                // The ordinal comparison is case-sensitive and ignores culture. Changing "Abc" to
                // "abc" counts as a change and notifies. Null to null does not notify, and null to
                // an empty string does.
                if (string.Equals(_wtCategory, value, System.StringComparison.Ordinal))
                    return;
                _wtCategory = value;
                OnPropertyChanged(nameof(wt_category));
            }
        }

        [StringLength(10)]
        public string wt_language
        {
            get => _wtLanguage;
            set
            {
                if (string.Equals(_wtLanguage, value, System.StringComparison.Ordinal))
                    return;
                _wtLanguage = value;
                OnPropertyChanged(nameof(wt_language));
            }
        }

        [StringLength(20)]
        public string wt_metaId
        {
            get => _wtMetaId;
            set
            {
                if (string.Equals(_wtMetaId, value, System.StringComparison.Ordinal))
                    return;
                _wtMetaId = value;
                OnPropertyChanged(nameof(wt_metaId));
            }
        }

        [StringLength(100)]
        public string wt_name
        {
            get => _wtName;
            set
            {
                if (string.Equals(_wtName, value, System.StringComparison.Ordinal))
                    return;
                _wtName = value;
                OnPropertyChanged(nameof(wt_name));
            }
        }

        [StringLength(20)]
        public string wt_status
        {
            get => _wtStatus;
            set
            {
                if (string.Equals(_wtStatus, value, System.StringComparison.Ordinal))
                    return;
                _wtStatus = value;
                OnPropertyChanged(nameof(wt_status));
            }
        }

        /// <summary>
        /// This property has no StringLength attribute, so validators apply no length limit to it.
        /// The same holds for wt_headerHandle, wt_bodyParams and wt_headerParams.
        /// </summary>
        public string wt_headerFormat
        {
            get => _wtHeaderFormat;
            set
            {
                if (string.Equals(_wtHeaderFormat, value, System.StringComparison.Ordinal))
                    return;
                _wtHeaderFormat = value;
                OnPropertyChanged(nameof(wt_headerFormat));
            }
        }

        public string wt_headerHandle
        {
            get => _wtHeaderHandle;
            set
            {
                if (string.Equals(_wtHeaderHandle, value, System.StringComparison.Ordinal))
                    return;
                _wtHeaderHandle = value;
                OnPropertyChanged(nameof(wt_headerHandle));
            }
        }

        [StringLength(2000)]
        public string wt_bodyText
        {
            get => _wtBodyText;
            set
            {
                if (string.Equals(_wtBodyText, value, System.StringComparison.Ordinal))
                    return;
                _wtBodyText = value;
                OnPropertyChanged(nameof(wt_bodyText));
            }
        }

        [StringLength(200)]
        public string wt_headerText
        {
            get => _wtHeaderText;
            set
            {
                if (string.Equals(_wtHeaderText, value, System.StringComparison.Ordinal))
                    return;
                _wtHeaderText = value;
                OnPropertyChanged(nameof(wt_headerText));
            }
        }

        [StringLength(200)]
        public string wt_footerText
        {
            get => _wtFooterText;
            set
            {
                if (string.Equals(_wtFooterText, value, System.StringComparison.Ordinal))
                    return;
                _wtFooterText = value;
                OnPropertyChanged(nameof(wt_footerText));
            }
        }

        public string wt_bodyParams
        {
            get => _wtBodyParams;
            set
            {
                if (string.Equals(_wtBodyParams, value, System.StringComparison.Ordinal))
                    return;
                _wtBodyParams = value;
                OnPropertyChanged(nameof(wt_bodyParams));
            }
        }

        public string wt_headerParams
        {
            get => _wtHeaderParams;
            set
            {
                if (string.Equals(_wtHeaderParams, value, System.StringComparison.Ordinal))
                    return;
                _wtHeaderParams = value;
                OnPropertyChanged(nameof(wt_headerParams));
            }
        }

        [StringLength(20)]
        public string wt_parameterFormat
        {
            get => _wtParameterFormat;
            set
            {
                if (string.Equals(_wtParameterFormat, value, System.StringComparison.Ordinal))
                    return;
                _wtParameterFormat = value;
                OnPropertyChanged(nameof(wt_parameterFormat));
            }
        }

        /// <summary>
        /// Marked Editable(false) like wt_id, but the setter does not block changes itself.
        /// </summary>
        [Editable(false)]
        public string wl_oms
        {
            get => _wlOms;
            set
            {
                if (string.Equals(_wlOms, value, System.StringComparison.Ordinal))
                    return;
                _wlOms = value;
                OnPropertyChanged(nameof(wl_oms));
            }
        }

        public List<WabTemplateButtonModel> Buttons
        {
            get => _buttons;
            set
            {
                // object.Equals compares list references here, because List does not override
                // Equals. Assigning a different list with identical items still notifies. Adding
                // or removing items in the current list raises nothing through this property.
                if (Equals(Buttons, value))
                    return;
                _buttons = value;
                OnPropertyChanged(nameof(Buttons));
            }
        }

        public List<WabTemplateFieldModel> BodyFields
        {
            get => _bodyFields;
            set
            {
                // This uses the same reference-only check as Buttons, so in-place edits of the
                // body field list go unnoticed by this setter.
                if (Equals(BodyFields, value))
                    return;
                _bodyFields = value;
                OnPropertyChanged(nameof(BodyFields));
            }
        }

        public List<WabTemplateFieldModel> HeaderFields
        {
            get => _headerFields;
            set
            {
                if (Equals(HeaderFields, value))
                    return;
                _headerFields = value;
                OnPropertyChanged(nameof(HeaderFields));
            }
        }

        /// <summary>
        /// The scalar wt_ values are copied by the object initializer, and each list is rebuilt
        /// element by element.
        /// </summary>
        public WabTemplateModel Clone()
        {
            // The constructor runs first and gives the copy empty lists. The initializer then
            // assigns each wt_ value through its setter. OnPropertyChanged fires on the new object
            // only for values that differ from the default null or 0.
            WabTemplateModel c = new WabTemplateModel
                                     {
                                         wt_id = this.wt_id, 
                                         wt_category = this.wt_category, 
                                         wt_language = this.wt_language, 
                                         wt_metaId = this.wt_metaId, 
                                         wt_name = this.wt_name, 
                                         wt_status = this.wt_status, 
                                         wt_bodyText = this.wt_bodyText, 
                                         wt_headerText = this.wt_headerText, 
                                         wt_footerText = this.wt_footerText, 
                                         wt_bodyParams = this.wt_bodyParams, 
                                         wt_headerParams = this.wt_headerParams, 
                                         wt_parameterFormat = this.wt_parameterFormat, 
                                         wt_headerFormat = this.wt_headerFormat, 
                                         wt_headerHandle = this.wt_headerHandle, 
                                     }
                ;
            // When a source list is null, the copy keeps the empty list from its own constructor.
            // A null Buttons on the source therefore becomes a list with Count 0 on the clone.
            if (this.Buttons != null)
            {
                // ConvertAll yields a new list of the same length holding each button's own Clone
                // result. A null entry stays null through the ?. operator, so [b1, null] becomes
                // [clone of b1, null].
                c.Buttons = this.Buttons.ConvertAll(b => b?.Clone());
            }

            if (this.BodyFields != null)
            {
                // Body fields get the same per-element copy, so the clone never shares a list
                // instance with the source.
                c.BodyFields = this.BodyFields.ConvertAll(f => f?.Clone());
            }

            if (this.HeaderFields != null)
            {
                // Header fields follow the same null rule: null on the source gives an empty list
                // on the clone.
                c.HeaderFields = this.HeaderFields.ConvertAll(f => f?.Clone());
            }

            return c;
        }
    }
}
