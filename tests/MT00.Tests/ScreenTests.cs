/*
 * These tests drive the MT00 screens through the TestData helpers and check what the screens show
 * against the rows TestData seeds afresh before each test. Each test shows a form and clicks
 * function-bar buttons or menu items by their text. It reads grid columns and input boxes, and
 * sometimes reads or changes the database directly. Modal dialogs are handled by Modal, whose
 * timer acts on the dialog while the click that opened it is still blocked. Forms left open are
 * disposed when the test object is disposed.
 */
using System.Windows.Forms;
using Obdalin.Controls;
using Obdalin.Forms;
using Xunit;

namespace MT00.Tests
{
	/// <summary>
	/// The screens' jobs, run as the program joins the screens.
	/// </summary>
	public class ScreenTests : TestData
	{
		/// <summary>
		/// Show is non-modal, so it returns at once and the caller can read the loaded grid.
		/// </summary>
		private static MT00B ShowSummary()
		{
			MT00B summary = new MT00B();
			summary.Show();
			return summary;
		}

		private static MT00A ShowItem(string el_no)
		{
			// MT00A is opened by the mt00h guid of the item, looked up from its el_no.
			MT00A item = new MT00A(Guid(el_no));
			item.Show();
			return item;
		}

		/// <summary>
		/// Types the filter into the box that 查询 opens and presses the button.
		/// </summary>
		private static void Query(Form form, string filter, string button)
		{
			// Modal starts its timer before the click, because the click blocks until the 查询
			// dialog closes; pressing the button closes it.
			Modal("查询", () => Click(form, "查询"), dialog =>
			{
				Find<TextBox>(dialog).Text = filter;
				Press(dialog, button);
			});
		}

		[Fact]
		public void SummaryListsTheItems()
		{
			MT00B summary = ShowSummary();
			Assert.Equal("库存汇总查询", summary.Text);
			// The three items appear in el_no order, one row per seeded mt00h row.
			Assert.Equal(new string[] { "A1001", "A1002", "B2001" }, Column(summary, "el_no"));
		}

		[Fact]
		public void SummaryQuerySetsTheFilterAndCancelKeepsIt()
		{
			MT00B summary = ShowSummary();
			// Only B2001 is seeded in warehouse W02; after a cancel the old filter stays, and an
			// empty filter with 确定 brings back all three rows.
			Query(summary, "mt_whno='W02'", "确定");
			Assert.Equal(new string[] { "B2001" }, Column(summary, "el_no"));
			Query(summary, "", "取消");
			Assert.Equal(new string[] { "B2001" }, Column(summary, "el_no"));
			Query(summary, "", "确定");
			Assert.Equal(3, Column(summary, "el_no").Length);
		}

		[Fact]
		public void SummaryDoubleClickOpensTheRowsWarehouse()
		{
			MT00B summary = ShowSummary();
			// Row 0 is A1001 in W01, and W01 holds A1001 and A1002, so the opened warehouse form
			// lists two W01 rows.
			DoubleClick(summary, 0);
			Assert.Equal(new string[] { "W01", "W01" }, Column(Opened<MT00C>(), "mt_whno"));
		}

		[Fact]
		public void SummaryEditOpensTheItemWithItsLocations()
		{
			MT00B summary = ShowSummary();
			DataGridView grid = Find<DataGridView>(summary);
			// Row 1 is A1002, whose only seeded location is A-02; its shown name is el_name and
			// el_size joined by a space.
			grid.CurrentCell = grid.Rows[1].Cells[0];
			Modal("料品库存现况查询", () => Click(summary, "修改"), item =>
			{
				Assert.Equal("A1002", Shown(item, "txhEL_NO"));
				Assert.Equal("螺母 M3", Shown(item, "txhR_EL_NAME"));
				Assert.Equal(new string[] { "A-02" }, Column(item, "mt_area"));
				item.Close();
			});
		}

		[Fact]
		public void ItemMovesByElNoAndStaysAtEitherEnd()
		{
			// The sequence is A1002, then 首笔 to A1001, then 上笔 staying at A1001, then 下笔 to A1002.
			// After that, 末笔 and 下笔 stay at B2001.
			MT00A item = ShowItem("A1002");
			Click(item, "首笔");
			Assert.Equal("A1001", Shown(item, "txhEL_NO"));
			Click(item, "上笔");
			Assert.Equal("A1001", Shown(item, "txhEL_NO"));
			Click(item, "下笔");
			Assert.Equal("A1002", Shown(item, "txhEL_NO"));
			Click(item, "末笔");
			Click(item, "下笔");
			Assert.Equal("B2001", Shown(item, "txhEL_NO"));
			Assert.Equal(new string[] { "B-01" }, Column(item, "mt_area"));
		}

		[Fact]
		public void ItemLookupShowsThePickedItemAndCancelKeepsIt()
		{
			MT00A item = ShowItem("A1001");
			Modal("选择", () => Click(item, "料品查询"), list =>
			{
				DataGridView grid = Find<DataGridView>(list);
				// Row 2 of the pick list is B2001.
				grid.CurrentCell = grid.Rows[2].Cells[0];
				Press(list, "确定");
			});
			Assert.Equal("B2001", Shown(item, "txhEL_NO"));
			Modal("选择", () => Click(item, "料品查询"), list => Press(list, "取消"));
			Assert.Equal("B2001", Shown(item, "txhEL_NO"));
		}

		[Fact]
		public void ItemDeleteRemovesTheRowUnlessDeleteHRefuses()
		{
			MT00A item = ShowItem("A1002");
			Click(item, "删除");
			Assert.Equal(0L, Scalar("select count(*) from mt00h where el_no = 'A1002'"));
			Assert.Equal("", Shown(item, "txhEL_NO"));
			item = ShowItem("A1001");
			// With the mt00h row already gone, the delete leaves the shown item in place.
			Execute("delete from mt00h where el_no = 'A1001'");
			Click(item, "删除");
			Assert.Equal("A1001", Shown(item, "txhEL_NO"));
		}

		[Fact]
		public void SummaryQueryMenuOpensAllWarehousesModal()
		{
			MT00B summary = ShowSummary();
			// This text is a drop-down menu item, which Click finds among the menu's items.
			Modal("仓库库存查询", () => Click(summary, "全部零件明细查询"), stock =>
			{
				Assert.Equal(3, Column(stock, "el_no").Length);
				stock.Close();
			});
		}

		[Fact]
		public void WarehouseOpensItsLocationsAndAllLocations()
		{
			MT00C stock = new MT00C();
			stock.Show();
			// Row 2 of the three warehouse rows is B2001, whose one location is B-01; the four
			// locations in all are the four mt00d1 rows.
			DoubleClick(stock, 2);
			Assert.Equal(new string[] { "B-01" }, Column(Opened<MT00D>(), "mt_area"));
			Modal("库位明细查询", () => Click(stock, "查询仓库物料明细"), locations =>
			{
				Assert.Equal(4, Column(locations, "mt_area").Length);
				locations.Close();
			});
			Click(stock, "全部库位明细");
			Assert.Equal(new string[] { "A-01", "A-02", "A-03", "B-01" }, Column(Opened<MT00D>(), "mt_area"));
		}

		[Fact]
		public void LocationOpensItsBarcodesInStockAndAllBarcodesInStock()
		{
			MT00D locations = new MT00D();
			locations.Show();
			DoubleClick(locations, 0);
			// Location A-01 holds BC1 and BC2; the full list leaves out BC3, whose quantity is 0.
			Assert.Equal(new string[] { "BC1", "BC2" }, Column(Opened<MT00E>(), "mt_barcode"));
			Click(locations, "全部条码明细");
			Assert.Equal(new string[] { "BC1", "BC2", "BC4", "BC5" }, Column(Opened<MT00E>(), "mt_barcode"));
		}

		[Fact]
		public void BarcodesFirstAndRefreshReload()
		{
			MT00E barcodes = new MT00E();
			barcodes.Show();
			// The row is inserted after the form has loaded, so it can only appear if 刷新, and
			// later 首笔, reload from the database.
			Execute("insert into mt00d40 (el_no, mt_area, mt_barcode, mt_qty) values ('A1001', 'A-09', 'BC6', 3)");
			Click(barcodes, "刷新");
			Assert.Contains("BC6", Column(barcodes, "mt_barcode"));
			Execute("insert into mt00d40 (el_no, mt_area, mt_barcode, mt_qty) values ('A1001', 'A-09', 'BC7', 3)");
			Click(barcodes, "首笔");
			Assert.Contains("BC7", Column(barcodes, "mt_barcode"));
		}

		[Fact]
		public void GridButtonsMoveTheCurrentRowAndStayAtEitherEnd()
		{
			MT00C stock = new MT00C();
			stock.Show();
			DataGridView grid = Find<DataGridView>(stock);
			// The grid holds three warehouse rows, so index 2 is the last.
			Click(stock, "末笔");
			Click(stock, "下笔");
			Assert.Equal(2, grid.CurrentRow.Index);
			Click(stock, "首笔");
			Click(stock, "上笔");
			Assert.Equal(0, grid.CurrentRow.Index);
			Click(stock, "下笔");
			Assert.Equal(1, grid.CurrentRow.Index);
		}

		[Fact]
		public void FirstBuildOfAFormRecordsItsControlsOnce()
		{
			// The form is built and disposed without being shown. The count is taken after the
			// first build, so a second build that added rows would fail the last assertion.
			new MT00D().Dispose();
			long written = (long)Scalar("select count(*) from sys_formctrl where form_no = 'MT00D'");
			Assert.True(written >= 3);
			Assert.Equal(1L, Scalar("select count(*) from sys_formctrl where form_no = 'MT00D' and ctrl_name = 'grdData1'"));
			new MT00D().Dispose();
			Assert.Equal(written, Scalar("select count(*) from sys_formctrl where form_no = 'MT00D'"));
		}
	}
}
