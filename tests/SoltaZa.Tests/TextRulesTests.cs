/*
 * Fixes the expected output of the shared text helpers: SMS part counts, phone cleanup, name
 * formatting, capped substring and fallback parsing, list joining, Dutch message building, version
 * comparison, email checks, dictionary JSON and connection-string reading. Each test calls a
 * static or extension helper with fixed input and compares the result.
 */
using System.Collections.Generic;
using SoltaZa;
using Xunit;

namespace SoltaZa.Tests
{
	/// <summary>Text, number, SMS and version rules used across the program's screens and messages.</summary>
	public class TextRulesTests
	{
		/// <summary>
		/// The first part holds 160 characters and each further part holds 153, so 161 characters
		/// need 2 parts (max 306) and 613 need 5 (max 765). At 2000 characters, 153-character parts
		/// would need 14, but 9 parts with a max of 1377 are expected, so the count stops at 9.
		/// </summary>
		[Theory]
		[InlineData(160, 1, 160)]
		[InlineData(161, 2, 306)]
		[InlineData(459, 3, 459)]
		[InlineData(612, 4, 612)]
		[InlineData(613, 5, 765)]
		[InlineData(2000, 9, 1377)]
		public void GetSmsPartInfo_counts_parts_of_153_after_the_first_160(int length, int count, int max)
		{
			var info = SmsHelper.GetSmsPartInfo(length);
			Assert.Equal(count, info.SmsCount);
			Assert.Equal(max, info.SmsCurrentMax);
		}

		[Fact]
		public void CleanTelNumber_keeps_digits_and_plus()
		{
			Assert.Equal("+31612345678", SmsHelper.CleanTelNumber("+31 (6) 1234-5678"));
		}

		[Fact]
		public void NaamInit_puts_initials_after_a_comma_and_tussenvoegsel_last()
		{
			// Spaces around the last name are trimmed; without initials the comma goes as well.
			Assert.Equal("Smit, J. van", NameUtils.NaamInit(" Smit ", "J.", "van"));
			Assert.Equal("Smit van", NameUtils.NaamInit("Smit", null, "van"));
		}

		[Fact]
		public void Cutting_helpers_cap_at_the_text_instead_of_throwing()
		{
			Assert.Equal("abc", "abc".Left(5));
			Assert.Equal("ef", "abcdef".Right(2));
			// Start 4 with length 10 returns the rest, and a start past the end gives an empty
			// string. SqlString doubles single quotes.
			Assert.Equal("ef", "abcdef".SubStringSafe(4, 10));
			Assert.Equal("", "abc".SubStringSafe(7, 1));
			Assert.Equal("O''Neil", "O'Neil".SqlString());
		}

		[Fact]
		public void Parsing_helpers_fall_back_instead_of_throwing()
		{
			// Unparsable list items are skipped, an unparsable int gives 0, and a date that does
			// not match the format gives null.
			Assert.Equal(new List<int> { 1, 3 }, "1,x,3".ToIntListSafe());
			Assert.Equal(0, "abc".ToInt());
			Assert.Equal(new System.DateTime(2024, 5, 1), "01-05-2024".ToDate(DateConst.ddMMyyyy));
			Assert.Null("2024-05-01".ToDate(DateConst.ddMMyyyy));
		}

		[Fact]
		public void ToInList_joins_with_comma_and_uses_the_default_when_empty()
		{
			Assert.Equal("1, 2, 3", new[] { 1, 2, 3 }.ToInList());
			Assert.Equal("-1", new List<int>().ToInList("-1"));
		}

		[Fact]
		public void StringFactory_puts_the_verb_before_the_lowered_entity_and_fills_patterns()
		{
			// Invoeren lowers the entity; passing true to Wijzigen keeps its case.
			Assert.Equal("Invoeren klant", StringFactory.Invoeren("Klant"));
			Assert.Equal("Wijzigen Klant", StringFactory.Wijzigen("Klant", true));
			Assert.Equal("Veld Naam verplicht", StringFactory.VeldVerplicht("Naam"));
		}

		[Fact]
		public void Versions_compare_by_major_minor_build_and_unreadable_counts_as_zero()
		{
			Assert.True(FileUtils.IsVersionHigherThan("1.2.10", "1.2.9"));
			// Only major, minor and build are compared, so 1.2 matches 1.2.0.7. Unreadable text
			// counts as 0.0.0, so even 0.0.1 is higher.
			Assert.True(FileUtils.IsVersionSame("1.2", "1.2.0.7"));
			Assert.True(FileUtils.IsVersionHigherThan("0.0.1", "not a version"));
			Assert.Equal("3.4", FileUtils.GetMinimalDisplayVersion("3.4.0.12"));
		}

		[Fact]
		public void EmailIsValid_needs_a_dot_and_a_plain_address()
		{
			Assert.True(EmailUtils.EmailIsValid("jan@voorbeeld.nl"));
			// A domain without a dot, a display-name form and null are all rejected.
			Assert.False(EmailUtils.EmailIsValid("jan@localhost"));
			Assert.False(EmailUtils.EmailIsValid("Jan <jan@voorbeeld.nl>"));
			Assert.False(EmailUtils.EmailIsValid(null));
		}

		[Fact]
		public void JsonHelper_round_trips_a_dictionary_and_reads_empty_as_empty()
		{
			var dict = new Dictionary<string, string> { { "a", "1" }, { "b", null } };
			// A null value survives the round trip, and an empty string reads as an empty
			// dictionary.
			Assert.Equal(dict, JsonHelper.DeserializeDictionary(JsonHelper.SerializeDictionary(dict)));
			Assert.Empty(JsonHelper.DeserializeDictionary(""));
		}

		[Fact]
		public void HasDatabaseTag_reads_the_application_name_and_values_keep_their_equals_signs()
		{
			Assert.True(ConnectionStringUtils.HasDatabaseTag("Server=s;Application Name=PETAPOCO_SOLTAZA;", PetaPocoSoltaZa.Name));
			Assert.False(ConnectionStringUtils.HasDatabaseTag("Server=s;", PetaPocoSoltaZa.Name));
			// The account key keeps its trailing "==", so the value is not cut at its own equals
			// signs.
			Assert.Equal("a2V5==", ConnectionStringUtils.GetAccountKeyFromConnectionString("AccountName=x;AccountKey=a2V5=="));
		}
	}
}
