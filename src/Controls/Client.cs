using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using Obdalin.ClientLibrary;
using Obdalin.Framework;

namespace Obdalin.Controls
{
	/// <summary>
	/// The pick list and the record of the forms' controls.
	/// </summary>
	public static class Client
	{
		/// <summary>
		/// Runs sql and lets the user pick a row: OK or a double-click returns it in a table keyed by
		/// keyColumn, Cancel or closing returns an empty one. captions and widths are comma lists,
		/// in column order.
		/// </summary>
		public static ExchTable OpenWin(string captions, string widths, string sql, string keyColumn)
		{
			ExchTable table = Database.Fill(sql, keyColumn);
			string[] headers = captions.Split(',');
			string[] sizes = widths.Split(',');
			DataGridView grid = new DataGridView();
			grid.AutoGenerateColumns = false;
			grid.AllowUserToAddRows = false;
			grid.ReadOnly = true;
			grid.RowHeadersVisible = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.MultiSelect = false;
			for (int i = 0; i < table.Columns.Count; i++)
			{
				DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
				column.DataPropertyName = table.Columns[i].ColumnName;
				column.HeaderText = i < headers.Length ? headers[i] : table.Columns[i].ColumnName;
				if (i < sizes.Length)
				{
					column.Width = int.Parse(sizes[i]);
				}
				grid.Columns.Add(column);
			}
			grid.DataSource = table;
			grid.DoubleClick += new EventHandler(grid_DoubleClick);
			ExchTable picked = (ExchTable)table.Clone();
			using (Form dialog = Dialog("选择", grid))
			{
				if (dialog.ShowDialog() == DialogResult.OK && grid.CurrentRow != null)
				{
					picked.ImportRow(((DataRowView)grid.CurrentRow.DataBoundItem).Row);
				}
			}
			return picked;
		}

		private static void grid_DoubleClick(object sender, EventArgs e)
		{
			((Control)sender).FindForm().DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// A dialog showing body above its OK and Cancel buttons.
		/// </summary>
		internal static Form Dialog(string caption, Control body)
		{
			Form dialog = new Form();
			Button ok = new Button();
			ok.Text = "确定";
			ok.DialogResult = DialogResult.OK;
			Button cancel = new Button();
			cancel.Text = "取消";
			cancel.DialogResult = DialogResult.Cancel;
			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.FlowDirection = FlowDirection.RightToLeft;
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 34;
			buttons.Controls.Add(cancel);
			buttons.Controls.Add(ok);
			body.Dock = body is TextBox ? DockStyle.Top : DockStyle.Fill;
			dialog.Text = caption;
			dialog.ClientSize = body is TextBox ? new Size(420, 60) : new Size(460, 320);
			dialog.StartPosition = FormStartPosition.CenterParent;
			dialog.AcceptButton = ok;
			dialog.CancelButton = cancel;
			dialog.Controls.Add(body);
			dialog.Controls.Add(buttons);
			return dialog;
		}

		/// <summary>
		/// The first time a form type is built, records each of its controls, nested ones included,
		/// in sys_formctrl; later calls change nothing.
		/// </summary>
		public static void WriteFormControls(Type formType, Form form)
		{
			NpgsqlParameter formNo = new NpgsqlParameter("form_no", formType.Name);
			if (Database.Fill("select 1 from sys_formctrl where form_no = @form_no limit 1", null, formNo).Count == 0)
			{
				WriteControls(formType.Name, form.Controls);
			}
		}

		private static void WriteControls(string formNo, Control.ControlCollection controls)
		{
			foreach (Control control in controls)
			{
				Database.Execute("insert into sys_formctrl (form_no, ctrl_name, ctrl_text) values (@form_no, @ctrl_name, @ctrl_text)", new NpgsqlParameter("form_no", formNo), new NpgsqlParameter("ctrl_name", control.Name), new NpgsqlParameter("ctrl_text", control.Text));
				WriteControls(formNo, control.Controls);
			}
		}
	}
}
