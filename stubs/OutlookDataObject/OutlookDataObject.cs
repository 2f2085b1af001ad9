// Stand-in for iwantedue.Windows.Forms.OutlookDataObject (attachments dragged or pasted from Outlook).
// Without COM it reads the formats from the data object itself: "FileGroupDescriptor" gives the file
// names decoded from the (ANSI or wide) file group descriptor, "FileContents" one stream per file.
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace iwantedue.Windows.Forms
{
	public class OutlookDataObject
	{
		readonly IDataObject data;

		public OutlookDataObject(IDataObject data)
		{
			this.data = data;
		}

		public object GetData(string format)
		{
			if (format == "FileGroupDescriptor")
				return data.GetDataPresent("FileGroupDescriptorW") ? FileNames("FileGroupDescriptorW", 592, Encoding.Unicode) : FileNames(format, 332, Encoding.Default);
			if (format == "FileContents")
			{
				object contents = data.GetData(format);
				return contents as MemoryStream[] ?? new[] { (MemoryStream)contents };
			}
			return data.GetData(format);
		}

		/// <summary>A descriptor is a count followed by fixed-size records; each record holds its file name (260 characters) at byte 72.</summary>
		string[] FileNames(string format, int recordSize, Encoding encoding)
		{
			object raw = data.GetData(format);
			if (raw is string[] names)
				return names;
			byte[] bytes = ((MemoryStream)raw).ToArray();
			int count = System.BitConverter.ToInt32(bytes, 0);
			int nameBytes = 260 * (encoding == Encoding.Unicode ? 2 : 1);
			var result = new string[count];
			for (int i = 0; i < count; i++)
				result[i] = encoding.GetString(bytes, 4 + i * recordSize + 72, nameBytes).Split('\0')[0];
			return result;
		}
	}
}
