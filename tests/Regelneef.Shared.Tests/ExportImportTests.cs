/*
 * Checks the worker XML both ways with XmlSerializer: one test applies an export profile to an
 * import and inspects the written text, the other reads a small hand-written file and checks the
 * worker and certificate it yields.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using RegelneefShared;
using Xunit;

namespace Regelneef.Shared.Tests
{
	/// <summary>The worker XML that the export writes and the import reads.</summary>
	public class ExportImportTests
	{
		private static string Write(RegelneefImport import)
		{
			var writer = new StringWriter();
			new XmlSerializer(typeof(RegelneefImport)).Serialize(writer, import);
			return writer.ToString();
		}

		[Fact]
		public void An_export_profile_leaves_out_its_fields_and_renames_certificates()
		{
			var profile = new UzkExportProfileModel();
			profile.SetDefaults();
			// Switching off up_bsn and up_naam is expected to drop the BSN and Achternaam
			// elements, while Personeelsnummer, untouched by the profile, stays.
			profile.up_bsn = false;
			profile.up_naam = false;
			profile.CertList = new List<UzkExportProfileCertModel> { new UzkExportProfileCertModel { cr_oms = "VCA", pc_rename = "VCA-basis" } };
			var uzk = new RegelneefImportUitzendkracht { BSN = "123456782", Achternaam = "Jansen", Personeelsnummer = "P1" };
			// Lowercase vca against the profile's VCA: the test expects the rename to apply
			// regardless of case.
			uzk.CertificaatList.Add(new RegelneefImportUitzendkrachtCertificaat { Naam = "vca" });
			var import = new RegelneefImport();
			import.UitzendkrachtList.Add(uzk);

			RegelneefImportHelper.SetPolicyFromProfile(import, profile);
			string xml = Write(import);

			Assert.DoesNotContain("<BSN>", xml);
			Assert.DoesNotContain("<Achternaam>", xml);
			Assert.Contains("<Personeelsnummer>P1</Personeelsnummer>", xml);
			Assert.Contains("<Naam>VCA-basis</Naam>", xml);
		}

		[Fact]
		public void An_import_file_is_read_with_its_workers_and_certificates()
		{
			string xml = "<RegelneefImport><Uitzendkracht id=\"7\"><BSN>123456782</BSN>" +
				"<Certificaat><Naam>VCA</Naam><Geldigtot>2030-01-31T00:00:00</Geldigtot></Certificaat></Uitzendkracht></RegelneefImport>";

			var import = (RegelneefImport)new XmlSerializer(typeof(RegelneefImport)).Deserialize(new StringReader(xml));

			var uzk = Assert.Single(import.UitzendkrachtList);
			// The id attribute on Uitzendkracht is expected to land in the integer id property.
			Assert.Equal(7, uzk.id);
			Assert.Equal("123456782", uzk.BSN);
			Assert.Equal("VCA", Assert.Single(uzk.CertificaatList).Naam);
		}
	}
}
