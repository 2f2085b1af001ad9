/*
 * Checks that model setters raise PropertyChanged only on a real change, and that Clone keeps a
 * template's header media fields.
 */
using System.Collections.Generic;
using RegelneefShared;
using Xunit;

namespace Regelneef.Shared.Tests
{
	/// <summary>Change notification of the models, which the edit screens' change tracking reads.</summary>
	public class ModelTests
	{
		[Fact]
		public void A_model_notifies_once_per_real_change_and_not_for_the_same_value()
		{
			var model = new UserModel();
			var seen = new List<string>();
			model.PropertyChanged += (s, e) => seen.Add(e.PropertyName);

			// Expected log: Piet once, then piet again because the comparison is case-sensitive,
			// and nothing for us_ul_id 0, which must already be its value.
			model.us_naam = "Piet";
			model.us_naam = "Piet";
			model.us_naam = "piet";
			model.us_ul_id = 0;

			Assert.Equal(new[] { "us_naam", "us_naam" }, seen);
		}

		[Fact]
		public void A_template_copy_keeps_the_handle_of_its_header_media()
		{
			var template = new WabTemplateModel { wt_id = 3, wt_name = "ploeg_foto", wt_headerFormat = "Image", wt_headerHandle = "4::ploegfoto" };

			WabTemplateModel copy = template.Clone();

			Assert.Equal("Image", copy.wt_headerFormat);
			Assert.Equal("4::ploegfoto", copy.wt_headerHandle);
		}
	}
}
