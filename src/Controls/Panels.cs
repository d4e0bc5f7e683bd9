using System.ComponentModel;
using System.Windows.Forms;

namespace Obdalin.Controls
{
	/// <summary>
	/// A grid that its designer container owns.
	/// </summary>
	public class DataGridViews : DataGridView
	{
		public DataGridViews(IContainer container)
		{
			container.Add(this);
		}
	}

	public class TabTControl : TabControl
	{
	}

	/// <summary>
	/// The panel of a host shell in which forms are shown as documents.
	/// </summary>
	public class DockPanel : Panel
	{
	}

	public enum DockState
	{
		Document
	}
}
