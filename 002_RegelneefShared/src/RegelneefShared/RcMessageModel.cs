/*
 * Holds one message as a bindable object: each property has a private backing field and a setter
 * that returns early on an equal value and otherwise stores it and calls OnPropertyChanged from
 * ObservableObject. Scalars compare by value, but the two lists compare with object.Equals, which
 * for List<T> means by reference. Besides the scalar fields it holds documents, a list of
 * RcMessageDocumentModel, and createDocuments, a list of DocumentCreateModel.
 */
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class RcMessageModel : ObservableObject
    {
        /// <summary>
        /// Empty constructor: both lists start null, so code that reads documents or
        /// createDocuments must check for null before enumerating.
        /// </summary>
        public RcMessageModel()
        {
        }

        private string _me_uid;

        private string _me_ub_uid;

        private DateTime _me_senddate;

        private int _me_bureauUserId;

        private string _me_bureauUserName;

        private int _me_mt_id;

        private string _me_text;

        private bool _me_read;

        private int _me_sender;

        private string _ub_uk_uid;

        private string _ub_bu_uid;

        private List<RcMessageDocumentModel> _documents;

        private List<DocumentCreateModel> _createDocuments;

        /// <summary>
        /// Key is metadata for code that reads data annotations; the setter itself enforces neither
        /// uniqueness nor a non-null value.
        /// </summary>
        [Key]
        public string me_uid { get => _me_uid; set { if (string.Equals(_me_uid, value)) { return; } _me_uid = value; OnPropertyChanged(nameof(me_uid)); } }

        public string me_ub_uid { get => _me_ub_uid; set { if (string.Equals(_me_ub_uid, value)) { return; } _me_ub_uid = value; OnPropertyChanged(nameof(me_ub_uid)); } }

        public DateTime me_senddate { get => _me_senddate; set { if (DateTime.Equals(_me_senddate, value)) { return; } _me_senddate = value; OnPropertyChanged(nameof(me_senddate)); } }

        public int me_bureauUserId { get => _me_bureauUserId; set { if (_me_bureauUserId == value) return; _me_bureauUserId = value; OnPropertyChanged(nameof(me_bureauUserId)); } }

        public string me_bureauUserName { get => _me_bureauUserName; set { if (string.Equals(_me_bureauUserName, value)) { return; } _me_bureauUserName = value; OnPropertyChanged(nameof(me_bureauUserName)); } }

        public int me_mt_id { get => _me_mt_id; set { if (_me_mt_id == value) return; _me_mt_id = value; OnPropertyChanged(nameof(me_mt_id)); } }

        public string me_text { get => _me_text; set { if (string.Equals(_me_text, value)) { return; } _me_text = value; OnPropertyChanged(nameof(me_text)); } }

        /// <summary>
        /// Bool guard: setting true twice in a row notifies only the first time.
        /// </summary>
        public bool me_read { get => _me_read; set { if (_me_read == value) return; _me_read = value; OnPropertyChanged(nameof(me_read)); } }

        public int me_sender { get => _me_sender; set { if (_me_sender == value) return; _me_sender = value; OnPropertyChanged(nameof(me_sender)); } }

        public string ub_uk_uid { get => _ub_uk_uid; set { if (string.Equals(_ub_uk_uid, value)) { return; } _ub_uk_uid = value; OnPropertyChanged(nameof(ub_uk_uid)); } }

        public string ub_bu_uid { get => _ub_bu_uid; set { if (string.Equals(_ub_bu_uid, value)) { return; } _ub_bu_uid = value; OnPropertyChanged(nameof(ub_bu_uid)); } }

        /// <summary>
        /// List&lt;T&gt; does not override Equals, so assigning a new list with the same items
        /// still notifies, while Add or Remove on the current list changes its contents without any
        /// notification.
        /// </summary>
        public List<RcMessageDocumentModel> documents { get => _documents; set { if (object.Equals(_documents, value)) { return; } _documents = value; OnPropertyChanged(nameof(documents)); } }

        public List<DocumentCreateModel> createDocuments { get => _createDocuments; set { if (object.Equals(_createDocuments, value)) { return; } _createDocuments = value; OnPropertyChanged(nameof(createDocuments)); } }
    }
}
