/*
 * Checks that an EditController attached to a model records which properties change, and that the
 * save handler's OperationSucceeded flag decides whether those changes are kept or cleared.
 */
using System.Threading.Tasks;
using SoltaZa;
using Xunit;

namespace SoltaZa.Tests
{
	/// <summary>Change tracking of edit screens and the Excel cell mapping of layouts.</summary>
	public class ModelRulesTests
	{
		[Fact]
		public void EditController_tracks_edited_properties_but_not_editable_false_keys()
		{
			var model = new RepFieldModel();
			var controller = new EditController(model);
			Assert.True(controller.IsNew);

			model.rf_width = 120;
			model.rf_width = 130;
			// rf_id is also set, yet only rf_width is expected; setting rf_width twice still lists
			// it once.
			model.rf_id = 5;

			Assert.Equal(new[] { "rf_width" }, model.ChangedProperties);
		}

		[Fact]
		public async Task EditController_clears_changes_only_after_a_successful_save()
		{
			var model = new RepFieldModel();
			var controller = new EditController(model);
			model.rf_width = 120;
			bool succeed = false;
			// The handler reads succeed when it runs, so flipping the flag between the two DoSave
			// calls changes the outcome.
			controller.SaveAsync += (s, e) => { e.OperationSucceeded = succeed; return Task.CompletedTask; };

			Assert.False(await controller.DoSave());
			Assert.True(controller.IsNew);
			Assert.True(controller.PropertyIsChanged("rf_width"));

			succeed = true;
			Assert.True(await controller.DoSave());
			Assert.False(controller.IsChanged);
		}

		[Fact]
		public void Excel_cell_address_splits_into_column_and_row()
		{
			// The letters give the column and the digits the row; the "kl." prefix is dropped from
			// the field, and an address starting with a digit is not a valid cell.
			var cell = new LayoutExcelCellModel { Cell = "AC99", Field = "kl.kl_naam" };
			Assert.Equal("AC", cell.Column);
			Assert.Equal(99, cell.Row);
			Assert.Equal("kl_naam", cell.FieldWithoutPrefix);
			Assert.True(ExcelHelper.validcell("AB12"));
			Assert.False(ExcelHelper.validcell("1A"));
		}
	}
}
