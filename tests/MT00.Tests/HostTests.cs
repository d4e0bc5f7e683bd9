/*
 * Opens MT00 through MT00CallForm both ways a host shell does: as an MDI child of a form and as a
 * document in a DockPanel. It also checks that DecryptFromFile on MT00B and MT00E gives "0" when
 * login.sys is absent.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Obdalin.Controls;
using Obdalin.Forms;
using Xunit;

namespace MT00.Tests
{
	/// <summary>
	/// MT00CallForm as a host shell calls it, and the login.sys file.
	/// </summary>
	public class HostTests : TestData
	{
		[Fact]
		public void InstanceFormOpensTheSummaryAsAnMdiChild()
		{
			Form main = new Form();
			main.IsMdiContainer = true;
			main.Show();
			new MT00CallForm().InstanceForm(main, "MT00");
			Assert.Equal(3, Column((MT00B)main.MdiChildren[0], "el_no").Length);
		}

		[Fact]
		public void InstanceFormDocksTheSummaryAndItsWarehousesInThePanel()
		{
			Form main = new Form();
			DockPanel dockPanel = new DockPanel();
			dockPanel.Dock = DockStyle.Fill;
			main.Controls.Add(dockPanel);
			main.Show();
			new MT00CallForm().InstanceForm(dockPanel, "MT00");
			// BaseForm.Show calls BringToFront, which puts the form at index 0, so Controls[0] is
			// the form shown last.
			MT00B summary = (MT00B)dockPanel.Controls[0];
			Assert.Equal(3, Column(summary, "el_no").Length);
			DoubleClick(summary, 0);
			// After the double-click, the newly shown MT00C is at the front, at index 0.
			Assert.Equal(new string[] { "W01", "W01" }, Column((MT00C)dockPanel.Controls[0], "mt_whno"));
		}

		[Fact]
		public void DecryptFromFileWritesAndReadsZeroWhenThereIsNoLoginSys()
		{
			using (Timer errorBoxCloser = new Timer())
			{
				// CloseForms runs every 3000 ms while the calls below run, so forms they open do
				// not hold up the test.
				errorBoxCloser.Interval = 3000;
				errorBoxCloser.Tick += new EventHandler(CloseForms);
				errorBoxCloser.Start();
				File.Delete(Application.StartupPath + @"\login.sys");
				// Each pair calls DecryptFromFile twice, without and then after the file it
				// writes. The deletes in between start every pair without the file.
				Assert.Equal("0", MT00B.DecryptFromFile());
				Assert.Equal("0", MT00B.DecryptFromFile());
				File.Delete(Application.StartupPath + @"\login.sys");
				Assert.Equal("0", MT00E.DecryptFromFile());
				Assert.Equal("0", MT00E.DecryptFromFile());
				File.Delete(Application.StartupPath + @"\login.sys");
			}
		}
	}
}
