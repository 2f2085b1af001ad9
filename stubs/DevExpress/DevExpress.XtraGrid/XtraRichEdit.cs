// Stand-in for DevExpress XtraRichEdit (a rich text editor on RichTextBox), written from the callers.
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
	public enum DocumentCapability { Default, Disabled, Enabled, Hidden }
	public enum RichEditViewType { PrintLayout, Draft, Simple, ReadView }

	public class DocumentCapabilitiesOptions
	{
		public DocumentCapability Bookmarks { get; set; }
		public DocumentCapability HeadersFooters { get; set; }
		public DocumentCapability InlinePictures { get; set; }
		public DocumentCapability Sections { get; set; }
	}
	public class FieldOptions { public bool UseCurrentCultureDateTimeFormat { get; set; } = true; }
	public class RichEditMailMergeOptions { public bool KeepLastParagraph { get; set; } }
	public class RichEditControlOptions
	{
		public DocumentCapabilitiesOptions DocumentCapabilities { get; } = new DocumentCapabilitiesOptions();
		public FieldOptions Fields { get; } = new FieldOptions();
		public RichEditMailMergeOptions MailMerge { get; } = new RichEditMailMergeOptions();
	}

	// A rich text editor on RichTextBox: loads RTF or plain text.
	public class RichEditControl : RichTextBox, INotifyPropertyChanged
	{
		public RichEditControl() { }
		public event PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		public RichEditControlOptions Options { get; } = new RichEditControlOptions();
		public RichEditViewType ActiveViewType { get; set; }
		/// <summary>
		/// Format comes from content here: an RTF header gives RTF, anything else plain text; the
		/// real control also reads formats such as DOCX, chosen by extension.
		/// </summary>
		public void LoadDocument(string fileName)
		{
			var text = File.ReadAllText(fileName);
			if (text.StartsWith("{\\rtf")) Rtf = text; else Text = text;
		}
	}
}
