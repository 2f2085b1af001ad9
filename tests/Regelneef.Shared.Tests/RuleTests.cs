/*
 * Exercises small shared rules with fixed inputs: the licence string round trip and its fallback,
 * the where-clause builder, how actions name their reference column, and language code lookup.
 */
using System;
using RegelneefShared;
using Xunit;

namespace Regelneef.Shared.Tests
{
	/// <summary>Small rules the screens and repositories lean on.</summary>
	public class RuleTests
	{
		[Fact]
		public void Licence_info_survives_its_37_character_string()
		{
			// An expired, read-only licence: enough for the round trip, passes no check.
			var lic = new LicCheckInfoModel { geldigtot = new DateTime(2020, 3, 5), lastchecked = new DateTime(2020, 3, 1), users = 7, sms = true, read_only = true };

			string s = LicHelpers.LicInfoToString(lic);
			var back = LicHelpers.StringToLicInfo(s);

			// The serialised form has a fixed length of 37, and design, never set on lic, must
			// come back false.
			Assert.Equal(37, s.Length);
			Assert.Equal(new object[] { lic.geldigtot, lic.lastchecked, 7, true, false, true },
				new object[] { back.geldigtot, back.lastchecked, back.users, back.sms, back.design, back.read_only });
		}

		[Fact]
		public void A_malformed_licence_string_gives_an_expired_read_only_licence()
		{
			var wrongLength = LicHelpers.StringToLicInfo("156");
			// Parts of 3, 10, 10, 3, 3, 4 and 4 characters make the full 37, so only the malformed
			// date sets this string apart from a well-formed one.
			var badDate = LicHelpers.StringToLicInfo("156" + "xx-03-2020" + "01-03-2020" + "007" + "000" + "1001" + "0000");

			Assert.Equal(new DateTime(1900, 1, 1), wrongLength.geldigtot);
			Assert.Equal(-1, wrongLength.users);
			Assert.True(wrongLength.read_only);
			Assert.Equal(new DateTime(1900, 1, 1), badDate.geldigtot);
		}

		[Fact]
		public void Where_clauses_join_in_call_order_and_fall_back_to_the_dummy()
		{
			var sb = new SqlWhereBuilder("1=1");
			Assert.Equal("1=1", sb.ToString());

			sb.NewAnd("a=1");
			sb.NewOr("b=2");
			sb.NewAnd("c=3");

			// Clauses are joined in call order with no brackets, and each clause after the first
			// is prefixed by its own operator; the dummy appears only while no clause exists and
			// is not counted.
			Assert.Equal("a=1 OR b=2 AND c=3", sb.ToString());
			Assert.Equal(3, sb.ClauseCount);
		}

		[Fact]
		public void An_action_refers_to_its_record_by_the_first_set_reference_in_priority_order()
		{
			// With both references set, the ac_rf_iduzk value 5 wins over the ac_rf_idalg value 9;
			// a lone ac_rf_idklant is expected to give 0.
			Assert.Equal(5, ActieHelper.GetRefId(new ActieModel { ac_rf_idalg = 9, ac_rf_iduzk = 5 }));
			Assert.Equal(0, ActieHelper.GetRefId(new ActieModel { ac_rf_idklant = 3 }));
			Assert.Equal("ac_rf_idklantcontact", ActieHelper.GetActieRefField(ActieTypeEnum.KlantContact));
		}

		[Fact]
		public void The_action_types_of_the_screens_store_their_reference_in_the_matching_column()
		{
			Assert.Equal("ac_rf_idalg", ActieHelper.GetActieRefField(ActieTypeEnum.ALGEMEEN));
			Assert.Equal("ac_rf_iduzk", ActieHelper.GetActieRefField(ActieTypeEnum.Uitzendkr));
			Assert.Equal("ac_rf_idklant", ActieHelper.GetActieRefField(ActieTypeEnum.KLANT));
			Assert.Equal("ac_rf_idklantcontact", ActieHelper.GetActieRefField(ActieTypeEnum.ALGEMEEN_KLANT));
			Assert.NotEqual(ActieTypeEnum.KLANT, ActieTypeEnum.ALGEMEEN_KLANT);
		}

		[Fact]
		public void Language_codes_map_by_their_first_two_lower_case_letters()
		{
			// nl-BE maps through its first two letters, while upper-case NL finds nothing and
			// returns the given fallback 9.
			Assert.Equal(1, RcLanguageHelper.GetIdFromLanguageCode("nl-BE", 0));
			Assert.Equal(3, RcLanguageHelper.GetIdFromLanguageCode("pl", 0));
			Assert.Equal(9, RcLanguageHelper.GetIdFromLanguageCode("NL", 9));
		}
	}
}
