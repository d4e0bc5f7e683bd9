using System;
using System.Windows.Forms;
using Obdalin.Framework;

namespace Obdalin.Controls
{
	/// <summary>
	/// The base of the module's screens: its data containers, its filter, and the default work of
	/// the function bar's buttons.
	/// </summary>
	public class BaseForm : Form
	{
		private string sqlWhere = "";
		private DockPanel dockPanel;

		public DataContainer SelectDataConH { get; set; }

		public DataContainer SelectDataConD { get; set; }

		/// <summary>
		/// The user's filter; "" when there is none.
		/// </summary>
		public string SqlWhere
		{
			get
			{
				return sqlWhere;
			}
			set
			{
				sqlWhere = value == null ? "" : value;
			}
		}

		/// <summary>
		/// The panel the form was shown in; null for a window.
		/// </summary>
		public DockPanel DockPanel
		{
			get
			{
				return dockPanel;
			}
		}

		public void Show(DockPanel dockPanel)
		{
			Show(dockPanel, DockState.Document);
		}

		/// <summary>
		/// Shows the form as a document filling the panel, or as a window when there is no panel.
		/// </summary>
		public void Show(DockPanel dockPanel, DockState dockState)
		{
			if (dockPanel != null)
			{
				this.dockPanel = dockPanel;
				TopLevel = false;
				Dock = DockStyle.Fill;
				dockPanel.Controls.Add(this);
				BringToFront();
			}
			Show();
		}

		/// <summary>
		/// Hooks the default button work in after the form's own handlers, and loads a form that
		/// has no head container.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			foreach (Control control in Controls)
			{
				if (control is FunButtons)
				{
					((FunButtons)control).ButtonClick += new FunButtonsEventHangler(funButtons_ButtonClick);
				}
			}
			base.OnLoad(e);
			if (SelectDataConH == null)
			{
				SelectDataConD.ReLoad();
			}
		}

		/// <summary>
		/// Unless a handler of the form set ClickOK, does the button's work on the head container,
		/// else on the detail one.
		/// </summary>
		private void funButtons_ButtonClick(object sender, FunButtonsEventArgs e)
		{
			if (e.ClickOK)
			{
				return;
			}
			DataContainer container = SelectDataConH != null ? SelectDataConH : SelectDataConD;
			switch (e.EventType)
			{
				case FunButtonsEventType.First:
					container.DBMove(TagDBMoveMethod.MoveFirst);
					break;
				case FunButtonsEventType.Previous:
					container.DBMove(TagDBMoveMethod.MovePrevious);
					break;
				case FunButtonsEventType.Next:
					container.DBMove(TagDBMoveMethod.MoveNext);
					break;
				case FunButtonsEventType.Last:
					container.DBMove(TagDBMoveMethod.MoveLast);
					break;
				case FunButtonsEventType.Refresh:
					container.ReLoad();
					break;
				case FunButtonsEventType.Delete:
					container.Delete();
					break;
				case FunButtonsEventType.Query:
					TextBox filter = new TextBox();
					filter.Text = SqlWhere;
					using (Form dialog = Client.Dialog("查询", filter))
					{
						if (dialog.ShowDialog(this) == DialogResult.OK)
						{
							SqlWhere = filter.Text.Trim();
							container.ReLoad();
						}
					}
					break;
			}
		}
	}
}
