/*
 * Unit tests of template variable extraction and filling, and of the per-weekday base schedule
 * that DagBasisInfo reads from and writes to a placement model.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Regelneef.Tests
{
    public class RuleTests
    {
        [Fact]
        public void WabTemplate_VariablesAreUniqueIgnoringCase_NumbersFirstByValue_AndOnlyFilledOnesAreReplaced()
        {
            // The spaced, capitalised {{ Naam }} counts as a duplicate of naam, and numeric names
            // sort by value, so 2 comes before 10.
            var names = WabTemplateParser.ExtractWabaVariables("Hoi {{naam}}, {{10}} {{2}} {{ Naam }} {{b}}", true);
            Assert.Equal(new List<string> { "2", "10", "b", "naam" }, names);

            string text = WabTemplateParser.RenderFilledOnly("Hoi {{naam}} op {{1}}", "t_",
                new Dictionary<string, string> { { "t_naam", "Piet" }, { "t_1", " " } });
            Assert.Equal("Hoi Piet op {{1}}", text);
        }

        [Fact]
        public void DagBasis_ReadsTheWeekdayOfTheDate_AndWritesChangesBackToThePlacement()
        {
            var plaatsing = new DagPlanPlaatsingModel { pl_DpBasisDi = true, pl_DpBasisDi_tijden = "8-17", pl_DpBasisDi_uren = 8m };
            var info = new DagBasisInfo(plaatsing);
            // 15 December 2026 is a Tuesday, so the Tuesday fields set above are read, and the
            // next day is not set.
            DateTime dinsdag = new DateTime(2026, 12, 15);
            Assert.True(info.DagViaDatum(dinsdag));
            Assert.Equal("8-17", info.TijdenViaDatum(dinsdag));
            Assert.Equal(8m, info.UrenViaDatum(dinsdag));
            Assert.False(info.DagViaDatum(dinsdag.AddDays(1)));

            // The setter writes straight through to the placement model.
            info.BasisMa = true;
            Assert.True(plaatsing.pl_DpBasisMa);
        }
    }
}
