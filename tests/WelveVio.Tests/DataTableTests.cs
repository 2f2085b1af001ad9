/*
 * Tests a row change check and the turning of objects into a table. Two tests build a saved
 * three-column row, edit one column, and expect FormBase.UpdatableFieldsHaveChanged to count an
 * edit to ub_reden but not one to at_oms. This holds even after a status column is added. The last
 * test turns a list of objects into a DataTable and checks column types and null handling.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelveVio;
using Xunit;

namespace WelveVio.Tests
{
    public class DataTableTests
    {
        /// <summary>
        /// Builds a one-row table in which the ub_reden and at_oms columns differ in setup only by
        /// the trailing false passed for at_oms.
        /// </summary>
        private static DataRow SavedRow()
        {
            var table = new OurDataTable();
            table.Columns.Add(OurData.IntColumn("ub_id", false));
            table.Columns.Add(OurData.StrColumn("ub_reden", 80));
            table.Columns.Add(OurData.StrColumn("at_oms", 20, false));
            table.KeyColumnIndex = 0;
            table.Rows.Add(1, "ziek", "week");
            // Accepting the added row leaves it Unchanged, with original values equal to current
            // ones, so later edits are the only differences the change check can see.
            table.AcceptChanges();
            return table.Rows[0];
        }

        [Fact]
        public void OnlyUpdatableColumnsCountAsChangesToSave()
        {
            DataRow joinedChanged = SavedRow();
            joinedChanged["at_oms"] = "maand";
            DataRow ownChanged = SavedRow();
            ownChanged["ub_reden"] = "verlof";

            Assert.False(FormBase.UpdatableFieldsHaveChanged(joinedChanged, new System.Data.SqlClient.SqlDataAdapter()));
            Assert.True(FormBase.UpdatableFieldsHaveChanged(ownChanged, new System.Data.SqlClient.SqlDataAdapter()));
            Assert.Equal(80, ownChanged.Table.Columns["ub_reden"].MaxLength);
        }

        [Fact]
        public void TheRowStatusColumnDoesNotStopTheChangeCheck()
        {
            DataRow row = SavedRow();
            row.Table.Columns.Add(OurData.StatusColumn());
            // Accepted again so that the row starts Unchanged with the new column in place, and
            // only the edits below differ from the originals.
            row.Table.AcceptChanges();
            row["at_oms"] = "maand";

            Assert.False(FormBase.UpdatableFieldsHaveChanged(row, new System.Data.SqlClient.SqlDataAdapter()));
            row["ub_reden"] = "verlof";
            Assert.True(FormBase.UpdatableFieldsHaveChanged(row, new System.Data.SqlClient.SqlDataAdapter()));
        }

        /// <summary>
        /// Mixes properties with a public field, and a nullable member with plain ones, so the
        /// conversion is checked on both kinds of member.
        /// </summary>
        private class Line
        {
            public int Id { get; set; }
            public decimal? Amount { get; set; }
            public string Name;
        }

        [Fact]
        public void ObjectsBecomeRowsWithAColumnPerMember()
        {
            var table = new List<Line>() { new Line() { Id = 1, Amount = 2.5m, Name = "a" }, new Line() { Id = 2 } }.CopyToDataTableSB();

            Assert.Equal(typeof(decimal), table.Columns["Amount"].DataType);
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(2.5m, table.Rows[0]["Amount"]);
            // Amount is decimal? on the class, yet its column is plain decimal, and the second
            // object's null Amount is stored as DBNull.Value.
            Assert.Equal(DBNull.Value, table.Rows[1]["Amount"]);
            Assert.Equal("a", table.Rows[0]["Name"]);
        }
    }
}
