/*
 * Lists barcode stock with a positive mt_qty, optionally limited to one area handed in by MT00D,
 * and loads it through MT00Client.GetDataD40. The form also holds static helpers. getMAC reads a
 * network adapter's MAC address through WMI. EncryptToFile and DecryptFromFile write and read a
 * TripleDES-encrypted string in login.sys beside the executable. When that file is missing,
 * DecryptFromFile first creates it holding "0".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Management;

using Microsoft.Win32;
using System.Net.Sockets;

using Obdalin.Controls;
using Obdalin.Framework;
using Obdalin.ClientLibrary;

namespace Obdalin.Forms
{
	public class MT00E : BaseForm
	{
		#region 控件继承代码
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private Obdalin.Controls.FunButtons funButtons1;
		private Obdalin.Controls.DataContainer dataBrow;
		private Obdalin.Controls.DataGridViews grdData;
		private string mt_area="";
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.funButtons1 = new Obdalin.Controls.FunButtons();
            this.dataBrow = new Obdalin.Controls.DataContainer();
            this.grdData = new Obdalin.Controls.DataGridViews(this.components);
            this.dataBrow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // funButtons1
            // 
            this.funButtons1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.funButtons1.Caption = "条码明细查询";
            this.funButtons1.Dock = System.Windows.Forms.DockStyle.Top;
            this.funButtons1.EditFunButton = new Obdalin.Controls.FunbarRange("条码明细查询", "000000000000111111111", "", "", "Q1,全部零件明细查询,True;");
            this.funButtons1.IsEdit = false;
            this.funButtons1.Location = new System.Drawing.Point(0, 0);
            this.funButtons1.Name = "funButtons1";
            this.funButtons1.Size = new System.Drawing.Size(794, 24);
            this.funButtons1.TabIndex = 0;
            // 
            // dataBrow
            // 
            this.dataBrow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataBrow.ContainerType = Obdalin.Framework.TagContainerType.List;
            this.dataBrow.Controls.Add(this.grdData);
            this.dataBrow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataBrow.Location = new System.Drawing.Point(0, 24);
            this.dataBrow.Name = "dataBrow";
            this.dataBrow.Size = new System.Drawing.Size(794, 551);
            this.dataBrow.TabIndex = 1;
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.BackgroundColor = System.Drawing.Color.Silver;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.Location = new System.Drawing.Point(0, 0);
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.Size = new System.Drawing.Size(790, 547);
            this.grdData.TabIndex = 0;
            // 
            // MT00E
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.dataBrow);
            this.Controls.Add(this.funButtons1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MT00E";
            this.Text = "条码明细查询";
            this.Load += new System.EventHandler(this.MT00E_Load);
            this.dataBrow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);
            
		}
		#endregion
		#endregion
		#region 自动生成代码
		public MT00E()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.SelectDataConD = dataBrow;

			Obdalin.Controls.Client.WriteFormControls(typeof(MT00E),this);
			RegisterEvents();
		}
		public MT00E(string MT_AREA)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.SelectDataConD = dataBrow;
			mt_area=MT_AREA;
			Obdalin.Controls.Client.WriteFormControls(typeof(MT00E),this);
			RegisterEvents();
		}
		private void RegisterEvents()
		{
			this.dataBrow.LoadBlock+=new LoadBlockEventHandler(dataBrow_LoadBlock);
			funButtons1.ButtonClick+=new FunButtonsEventHangler(funButtons1_ButtonClick);
			funButtons1.MenuOtherClick +=new FunMenusEventHangler(funButtons1_MenuOtherClick);
			funButtons1.MenuQueryClick +=new FunMenusEventHangler(funButtons1_MenuQueryClick);
		}
		#endregion
		#region 数据浏览器事件

		private void dataBrow_LoadBlock(object sender, Obdalin.Controls.LoadBlockEventArgs e)
		{
			string SqlWhereStr=this.SqlWhere;

			// Every branch adds mt_qty>0, so rows with zero or negative quantity never appear; for
			// mt_area "B2" and a short base clause the result is " mt_area='B2' and mt_qty>0".
			if(SqlWhereStr.Length>2)
			{
				SqlWhereStr=this.SqlWhere+" and mt_qty>0 ";
			}
			else
			{
				SqlWhereStr=" mt_area='"+(mt_area==null ? "" : mt_area.Replace("'","''"))+"' and mt_qty>0";
			}

			// An mt_area of zero or one character replaces the area filter with SqlWhere plus the
			// quantity condition.
			if(mt_area.Length<=1)
				SqlWhereStr=this.SqlWhere+" and mt_qty>0";

			// Unlike MT00C and MT00D, no value list from the container is sent with this request.
			ClientParam.InitilizeParam();
			ClientParam.SendParam.AddSqlWhere(SqlWhereStr);
			ClientParam.SendParam.AddLoadMethod(e.LoadMethod);
			
			Obdalin.Framework.ExchTable ExTbl;
			ExTbl=MT00Client.Instance.GetDataD40(ClientParam.SendParam);

			if(ExTbl!=null)
				dataBrow.ExchTable=ExTbl;

		}
		#endregion
		#region 浏览器事件
		
		private void grdData_DoubleClick(object sender, System.EventArgs e)
		{

		}
		#endregion

		#region 按钮菜单事件
		private void funButtons1_ButtonClick(object sender, Obdalin.Controls.FunButtonsEventArgs e)
		{
			switch(e.EventType)
			{
				// First and Refresh share the reload; other button types are ignored.
				case FunButtonsEventType.First: 
				case FunButtonsEventType.Refresh :
					dataBrow.ReLoad();
					break;
			}
		}

		private void funButtons1_MenuOtherClick(object sender, Obdalin.Controls.FunMenusEventArgs e)
		{
			switch(e.MenuKey)
			{
				case "M1":
					break;
				case "M2":
					break;
				case "Q1":
					break;
			}

		}

		private void funButtons1_MenuQueryClick(object sender, Obdalin.Controls.FunMenusEventArgs e)
		{
			switch(e.MenuKey)
			{
				case "Q1":
					break;
			}

		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			
			dataBrow.ReLoad();
		}
		#endregion

		/// <summary>
		/// Walks every adapter configuration and keeps the MAC of the last one whose IPEnabled
		/// reads True; returns an empty string when none is enabled.
		/// </summary>
		private static string getMAC()
		{
			string mac="";
			ManagementClass manager = new ManagementClass("Win32_NetworkAdapterConfiguration");
			ManagementObjectCollection instances = manager.GetInstances();
			foreach(ManagementObject instance in instances)
			{
				if(instance["IPEnabled"].ToString() == "True")
					mac = instance["MacAddress"].ToString();
			}
			return mac;
		}


		/// <summary>
		/// Each call generates a fresh key and IV and writes them ahead of the ciphertext: one
		/// length byte, the key bytes, one length byte, the IV bytes, then the encrypted text.
		/// FileMode.Create replaces any existing file. Errors are shown in a message box and
		/// reported as false.
		/// </summary>
		private static bool EncryptToFile(string str)
		{ 
			string path = System.Windows.Forms.Application.StartupPath + @"\login.sys"; //加密结果文件路径 

			TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
			try
			{ 
				FileStream file = File.Open(path, FileMode.Create); 
				// Convert.ToByte is enough because the default TripleDES key of 24 bytes and IV of
				// 8 bytes both fit in one byte.
				file.WriteByte(Convert.ToByte(des.Key.Length));
				file.Write(des.Key, 0, des.Key.Length); 
				file.WriteByte(Convert.ToByte(des.IV.Length));
				file.Write(des.IV, 0, des.IV.Length); 
				CryptoStream cs = new CryptoStream(file, des.CreateEncryptor(des.Key, des.IV), CryptoStreamMode.Write); 
				StreamWriter sw = new StreamWriter(cs); 
				sw.Write(str); 
				// Closing the writer first pushes the text through the CryptoStream, so the final
				// padded block is written before the file closes.
				sw.Close();
				cs.Close(); 
				file.Close();
				return true; 
			} 
			catch (Exception e) 
			{ 
				MessageBox.Show(e.Message);
				return false; 
			} 
		}


		public static string DecryptFromFile()
		{
			string path = System.Windows.Forms.Application.StartupPath;
			path +=  @"\login.sys"; 
			if (!File.Exists(path)) {
				EncryptToFile("0");			
			}
			
			try
			{ 
				FileStream file = File.Open(path, FileMode.Open); 
				// Reads back the layout EncryptToFile writes, taking each length byte before its
				// array; any error shows a message box and returns null.
				int i= file.ReadByte();
				byte[] key = new byte[i];
				file.Read(key, 0, key.Length);
				i= file.ReadByte();
				byte[] iv = new byte[i];
				file.Read(iv, 0, iv.Length);
				CryptoStream cs = new CryptoStream(file, new TripleDESCryptoServiceProvider().CreateDecryptor(key, iv), CryptoStreamMode.Read); 
				StreamReader sr = new StreamReader(cs); 
				string val = sr.ReadToEnd(); 
				sr.Close(); 
				cs.Close(); 
				file.Close(); 
				return val;
			}
			catch(Exception e) 
			{ 
				MessageBox.Show(e.Message);
				return null; 
			}
		}

		private void MT00E_Load(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch
			{}
		}
	}
}
