// Stand-in for the Textkernel CV-parsing service: reads the file given as text (a .docx by the text of its paragraphs)
// and fills the resume with what plain text shows: the first line is the name (first word given name, last word
// family name, the words between middle name), words with '@' are e-mail addresses, lines with "linkedin.com"/
// "facebook.com" web addresses, runs of 10 or more digits telephone numbers, and a Dutch postcode ("1234 AB Plaats")
// the postcode and place.
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Textkernel.Tx.Models;
using Textkernel.Tx.Models.API.Parsing;
using Textkernel.Tx.Models.Resume;
using Textkernel.Tx.Models.Resume.ContactInfo;

namespace Textkernel.Tx
{
	public static class ResumeParser
	{
		public static ParseResumeResponse Parse(byte[] file)
		{
			string text = Encoding.UTF8.GetString(file);
			if (text.StartsWith("PK"))
				using (var zip = new ZipArchive(new MemoryStream(file)))
				using (var reader = new StreamReader(zip.GetEntry("word/document.xml").Open()))
					text = Regex.Replace(Regex.Replace(reader.ReadToEnd(), "</w:p>", "\n"), "<[^>]+>", "");
			string[] lines = text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
			string[] name = lines.FirstOrDefault()?.Split(' ') ?? new string[0];
			string[] words = lines.SelectMany(l => l.Split(' ')).Select(w => w.Trim(',', ';', '(', ')')).ToArray();
			Match postcode = lines.Select(l => Regex.Match(l, @"\b(\d{4} ?[A-Z]{2})\s+(\p{L}[\p{L} \-]*)")).FirstOrDefault(m => m.Success);
			var contact = new ContactInformation
			{
				CandidateName = name.Length == 0 ? null : new CandidateName { GivenName = name.Length > 1 ? name[0] : null, MiddleName = name.Length > 2 ? string.Join(" ", name.Skip(1).Take(name.Length - 2)) : null, FamilyName = name.Last() },
				EmailAddresses = words.Where(w => w.Contains("@")).ToList(),
				Telephones = lines.SelectMany(l => Regex.Matches(l, @"\+?[\d \-]{10,}").Cast<Match>()).Where(m => m.Value.Count(char.IsDigit) >= 10).Select(m => new Telephone { Raw = m.Value.Trim() }).ToList() is var phones && phones.Count > 0 ? phones : null, // absent, as the service leaves it, when none
				WebAddresses = words.Where(w => w.Contains("linkedin.com") || w.Contains("facebook.com")).Select(w => new WebAddress { Address = w, Type = w.Contains("linkedin.com") ? "LinkedIn" : "Facebook" }).ToList(),
				Location = postcode == null ? null : new Location { PostalCode = postcode.Groups[1].Value, Municipality = postcode.Groups[2].Value.Trim() },
			};
			return new ParseResumeResponse { Value = new ParseResumeResponseValue { ResumeData = new ParsedResume { ContactInformation = contact } } };
		}
	}
}
