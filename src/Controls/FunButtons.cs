using System;
using System.Windows.Forms;

namespace Obdalin.Controls
{
	/// <summary>
	/// The buttons of a function bar; each value is the button's position in the mask.
	/// </summary>
	public enum FunButtonsEventType
	{
		New = 0,
		Delete = 1,
		Edit = 7,
		First = 12,
		Previous = 13,
		Next = 14,
		Last = 15,
		Refresh = 16,
		Query = 17
	}

	/// <summary>
	/// What a function bar shows: a mask of '1's for its buttons, and its menus as
	/// "key,text,enabled;...". The fourth argument is not used.
	/// </summary>
	public class FunbarRange
	{
		private string buttons;
		private string otherMenus;
		private string queryMenus;

		public FunbarRange(string caption, string buttons, string otherMenus, string unused, string queryMenus)
		{
			this.buttons = buttons;
			this.otherMenus = otherMenus;
			this.queryMenus = queryMenus;
		}

		public string Buttons
		{
			get
			{
				return buttons;
			}
		}

		public string OtherMenus
		{
			get
			{
				return otherMenus;
			}
		}

		public string QueryMenus
		{
			get
			{
				return queryMenus;
			}
		}
	}

	/// <summary>
	/// A form's function bar: its caption, the buttons its FunbarRange asks for and the other and
	/// query menus.
	/// </summary>
	public class FunButtons : ToolStrip
	{
		private static readonly string[] buttonTexts = { "新增", "删除", null, null, null, null, null, "修改", null, null, null, null, "首笔", "上笔", "下笔", "末笔", "刷新", "查询" };
		private ToolStripLabel captionLabel = new ToolStripLabel();
		private FunbarRange editFunButton;

		public event FunButtonsEventHangler ButtonClick;
		public event FunMenusEventHangler MenuOtherClick;
		public event FunMenusEventHangler MenuQueryClick;

		public string Caption
		{
			get
			{
				return captionLabel.Text;
			}
			set
			{
				captionLabel.Text = value;
			}
		}

		public bool IsEdit { get; set; }

		/// <summary>
		/// Setting it builds the bar.
		/// </summary>
		public FunbarRange EditFunButton
		{
			get
			{
				return editFunButton;
			}
			set
			{
				editFunButton = value;
				Items.Clear();
				Items.Add(captionLabel);
				for (int i = 0; i < buttonTexts.Length && i < value.Buttons.Length; i++)
				{
					if (buttonTexts[i] != null && value.Buttons[i] == '1')
					{
						ToolStripButton button = new ToolStripButton(buttonTexts[i]);
						button.Tag = (FunButtonsEventType)i;
						button.Click += new EventHandler(button_Click);
						Items.Add(button);
					}
				}
				AddMenu("其他", value.OtherMenus, new EventHandler(menuOther_Click));
				AddMenu("查询菜单", value.QueryMenus, new EventHandler(menuQuery_Click));
			}
		}

		private void AddMenu(string text, string menus, EventHandler click)
		{
			if (menus.Length == 0)
			{
				return;
			}
			ToolStripDropDownButton menu = new ToolStripDropDownButton(text);
			foreach (string entry in menus.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] parts = entry.Split(',');
				ToolStripMenuItem item = new ToolStripMenuItem(parts[1]);
				item.Tag = parts[0];
				item.Enabled = parts[2] != "False";
				item.Click += click;
				menu.DropDownItems.Add(item);
			}
			Items.Add(menu);
		}

		private void button_Click(object sender, EventArgs e)
		{
			if (ButtonClick != null)
			{
				ButtonClick(this, new FunButtonsEventArgs((FunButtonsEventType)((ToolStripItem)sender).Tag));
			}
		}

		private void menuOther_Click(object sender, EventArgs e)
		{
			if (MenuOtherClick != null)
			{
				MenuOtherClick(this, new FunMenusEventArgs((string)((ToolStripItem)sender).Tag));
			}
		}

		private void menuQuery_Click(object sender, EventArgs e)
		{
			if (MenuQueryClick != null)
			{
				MenuQueryClick(this, new FunMenusEventArgs((string)((ToolStripItem)sender).Tag));
			}
		}
	}
}
