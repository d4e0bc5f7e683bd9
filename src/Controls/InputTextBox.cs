using System;
using System.Globalization;
using System.Windows.Forms;
using Obdalin.Framework;

namespace Obdalin.Controls
{
	/// <summary>
	/// A caption and a text box showing one column of a head container's row.
	/// </summary>
	public class InputTextBox : UserControl
	{
		private Label captionLabel = new Label();
		private TextBox textBox = new TextBox();
		private TagKeyInType dataKeyInType;

		public InputTextBox()
		{
			captionLabel.AutoSize = true;
			captionLabel.Dock = DockStyle.Left;
			textBox.Dock = DockStyle.Fill;
			Controls.Add(textBox);
			Controls.Add(captionLabel);
		}

		public string DataCaption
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

		public string DataColumnName { get; set; }

		/// <summary>
		/// NotKeyAble makes the text box read-only.
		/// </summary>
		public TagKeyInType DataKeyInType
		{
			get
			{
				return dataKeyInType;
			}
			set
			{
				dataKeyInType = value;
				textBox.ReadOnly = value == TagKeyInType.NotKeyAble;
			}
		}

		public TagDataType DataType { get; set; }

		public string DataText { get; set; }

		public string Expression { get; set; }

		public NumberFormatInfo FormatInt { get; set; }

		/// <summary>
		/// The format of Numeric values; the culture's when null.
		/// </summary>
		public NumberFormatInfo FormatNumber { get; set; }

		public string FormatValue { get; set; }

		/// <summary>
		/// Shows a value of the column: Numeric with FormatNumber, Date as a short date, others as
		/// text, nothing for DBNull.
		/// </summary>
		internal void ShowValue(object value)
		{
			if (value == DBNull.Value)
			{
				textBox.Text = "";
			}
			else if (DataType == TagDataType.Numeric)
			{
				textBox.Text = Convert.ToDecimal(value).ToString("N", FormatNumber == null ? NumberFormatInfo.CurrentInfo : FormatNumber);
			}
			else if (DataType == TagDataType.Date)
			{
				textBox.Text = Convert.ToDateTime(value).ToShortDateString();
			}
			else
			{
				textBox.Text = value.ToString();
			}
		}
	}
}
