using System;
using System.Drawing;
using System.Windows.Forms;
using Obdalin.Controls;
using Obdalin.Forms;

namespace MT00Host
{
	/// <summary>
	/// Host example: does a host shell's part for MT00CallForm. "mdi" opens MT00B as an MDI
	/// child of the main window, "dock" shows it in a DockPanel filling the main window.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length != 1 || (args[0] != "mdi" && args[0] != "dock"))
			{
				Console.Error.WriteLine("usage: MT00Host mdi|dock");
				return 2;
			}
			Application.EnableVisualStyles();
			Application.Run(new HostForm(args[0]));
			return 0;
		}
	}

	internal class HostForm : Form
	{
		private string mode;

		public HostForm(string mode)
		{
			this.mode = mode;
			Text = "MT00Host " + mode;
			ClientSize = new Size(1000, 700);
			IsMdiContainer = mode == "mdi";
			Load += new EventHandler(HostForm_Load);
		}

		private void HostForm_Load(object sender, EventArgs e)
		{
			if (mode == "mdi")
			{
				new MT00CallForm().InstanceForm(this, "MT00");
				return;
			}
			DockPanel dockPanel = new DockPanel();
			dockPanel.Dock = DockStyle.Fill;
			Controls.Add(dockPanel);
			new MT00CallForm().InstanceForm(dockPanel, "MT00");
		}
	}
}
