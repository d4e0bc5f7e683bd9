using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Npgsql;
using Obdalin.Controls;
using Obdalin.Forms.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MT00.Tests
{
	/// <summary>
	/// Points MT00 at the database mt00_test and fills it anew for each test: three items in two
	/// warehouses, their storage locations and barcodes (one with no stock).
	/// </summary>
	public abstract class TestData : IDisposable
	{
		private const string ConnectionString = "Host=localhost;Database=mt00_test;Username=mt00;Password=mt00";

		protected TestData()
		{
			Settings.Default["ConnectionString"] = ConnectionString;
			Execute("truncate mt00h, el00h, mt00d1, mt00d40, sys_formctrl;"
				+ "insert into el00h (el_no, el_name, el_size, el_unit) values ('A1001', '螺丝', 'M3x8', '个'), ('A1002', '螺母', 'M3', '个'), ('B2001', '电机', '24V', '台');"
				+ "insert into mt00h (el_no, mt_whno, mt_date, mt_qty) values ('A1001', 'W01', '2026-12-01', 120.5), ('A1002', 'W01', '2026-12-02', 80), ('B2001', 'W02', '2026-11-20', 7);"
				+ "insert into mt00d1 (el_no, mt_whno, mt_area, mt_qty) values ('A1001', 'W01', 'A-01', 100), ('A1001', 'W01', 'A-03', 20.5), ('A1002', 'W01', 'A-02', 80), ('B2001', 'W02', 'B-01', 7);"
				+ "insert into mt00d40 (el_no, mt_area, mt_barcode, mt_qty) values ('A1001', 'A-01', 'BC1', 60), ('A1001', 'A-01', 'BC2', 40), ('A1001', 'A-03', 'BC3', 0), ('A1002', 'A-02', 'BC4', 80), ('B2001', 'B-01', 'BC5', 7);");
		}

		public void Dispose()
		{
			CloseForms(this, EventArgs.Empty);
		}

		/// <summary>
		/// Closes every open form: the test's, and an error box it did not expect.
		/// </summary>
		protected static void CloseForms(object sender, EventArgs e)
		{
			List<Form> forms = new List<Form>();
			foreach (Form form in Application.OpenForms)
			{
				forms.Add(form);
			}
			foreach (Form form in forms)
			{
				form.Dispose();
			}
		}

		protected static object Scalar(string sql)
		{
			using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
			using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
			{
				connection.Open();
				return command.ExecuteScalar();
			}
		}

		protected static void Execute(string sql)
		{
			Scalar(sql);
		}

		protected static string Guid(string el_no)
		{
			return (string)Scalar("select guid from mt00h where el_no = '" + el_no + "'");
		}

		/// <summary>
		/// The first control of type T under root, searched depth first.
		/// </summary>
		protected static T Find<T>(Control root) where T : Control
		{
			foreach (Control control in root.Controls)
			{
				T found = control as T ?? Find<T>(control);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>
		/// The last open form of type T.
		/// </summary>
		protected static T Opened<T>() where T : Form
		{
			T found = null;
			foreach (Form form in Application.OpenForms)
			{
				found = form as T ?? found;
			}
			return found;
		}

		protected static string[] Column(Form form, string column)
		{
			DataGridView grid = Find<DataGridView>(form);
			string[] values = new string[grid.Rows.Count];
			for (int i = 0; i < values.Length; i++)
			{
				values[i] = Convert.ToString(grid.Rows[i].Cells[column].Value);
			}
			return values;
		}

		/// <summary>
		/// The text shown in MT00A's input box of that name.
		/// </summary>
		protected static string Shown(Form form, string boxName)
		{
			return Find<TextBox>(form.Controls.Find(boxName, true)[0]).Text;
		}

		/// <summary>
		/// Clicks the function bar's button, or the item of one of its menus, with that text.
		/// </summary>
		protected static void Click(Form form, string text)
		{
			foreach (ToolStripItem item in Find<FunButtons>(form).Items)
			{
				if (item.Text == text)
				{
					item.PerformClick();
					return;
				}
				ToolStripDropDownButton menu = item as ToolStripDropDownButton;
				if (menu != null)
				{
					foreach (ToolStripItem menuItem in menu.DropDownItems)
					{
						if (menuItem.Text == text)
						{
							menuItem.PerformClick();
							return;
						}
					}
				}
			}
			throw new ArgumentException("no " + text + " on " + form.Text);
		}

		protected static void Press(Form dialog, string text)
		{
			foreach (Button button in Find<FlowLayoutPanel>(dialog).Controls)
			{
				if (button.Text == text)
				{
					button.PerformClick();
				}
			}
		}

		/// <summary>
		/// Double-clicks the grid's row as a user would.
		/// </summary>
		protected static void DoubleClick(Form form, int row)
		{
			DataGridView grid = Find<DataGridView>(form);
			grid.CurrentCell = grid.Rows[row].Cells[0];
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Runs open, which shows a modal form titled text; a timer acts on that form, and the act
		/// closes it.
		/// </summary>
		protected static void Modal(string text, Action open, Action<Form> act)
		{
			ModalDriver driver = new ModalDriver(text, act);
			open();
			driver.Finish();
		}

		private class ModalDriver
		{
			private string text;
			private Action<Form> act;
			private Timer timer = new Timer();
			private bool opened;
			private Exception failure;

			public ModalDriver(string text, Action<Form> act)
			{
				this.text = text;
				this.act = act;
				timer.Interval = 100;
				timer.Tick += new EventHandler(timer_Tick);
				timer.Start();
			}

			private void timer_Tick(object sender, EventArgs e)
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.Text == text && form.Visible && form.Modal)
					{
						timer.Stop();
						opened = true;
						try
						{
							act(form);
						}
						catch (Exception exception)
						{
							failure = exception;
							form.Close();
						}
						return;
					}
				}
			}

			public void Finish()
			{
				timer.Dispose();
				if (failure != null)
				{
					ExceptionDispatchInfo.Capture(failure).Throw();
				}
				Assert.True(opened, text + " did not open");
			}
		}
	}
}
