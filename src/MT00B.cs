/*
 * A read-only inventory summary grid whose data is fetched through MT00Client.GetBrowH whenever
 * the DataContainer raises LoadBlock, using the container's values and the form's SqlWhere.
 * Double-clicking a row or using the toolbar opens MT00C or MT00A, then reloads the container so
 * the grid reflects changes. The constructor must run InitializeComponent first, because the later
 * steps hand the created controls to the base form and attach their handlers. Static helpers also
 * read a network adapter's MAC and store or read a string in login.sys, encrypted with TripleDES.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Obdalin.Controls;
using Obdalin.ClientLibrary;
using Obdalin.Framework;


namespace Obdalin.Forms
{
	/// <summary>
	/// MT00 的摘要说明。
	/// </summary>
	public class MT00B : BaseForm
	{
        private Obdalin.Controls.FunButtons funButtons1;
		private Obdalin.Controls.DataContainer dataBrow;
		private Obdalin.Controls.DataGridViews grdData;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public MT00B()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// dataBrow is null until InitializeComponent has run, so this assignment must follow
			// it.
			base.SelectDataConD = dataBrow;
			Client.WriteFormControls(typeof(MT00B),this);
			// Handlers attach to controls created in InitializeComponent, so registration must
			// come after it.
			RegisterEvents();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
			this.funButtons1.Caption = "库存汇总查询";
			this.funButtons1.Dock = System.Windows.Forms.DockStyle.Top;
			this.funButtons1.EditFunButton = new Obdalin.Controls.FunbarRange("库存汇总查询", "000000010000111111111", "", "", "Q1,全部零件明细查询,True;");
			this.funButtons1.IsEdit = false;
			this.funButtons1.Location = new System.Drawing.Point(0, 0);
			this.funButtons1.Name = "funButtons1";
			this.funButtons1.Size = new System.Drawing.Size(794, 24);
			this.funButtons1.TabIndex = 0;
			// 
			// dataBrow
			// 
			this.dataBrow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataBrow.ContainerType = Obdalin.Framework.TagContainerType.Browse;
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
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdData.Location = new System.Drawing.Point(0, 0);
			this.grdData.Name = "grdData";
			this.grdData.ReadOnly = true;
			this.grdData.RowHeadersVisible = false;
			this.grdData.RowTemplate.Height = 23;
			this.grdData.Size = new System.Drawing.Size(790, 547);
			this.grdData.TabIndex = 0;
			// 
			// MT00B
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(794, 575);
			this.Controls.Add(this.dataBrow);
			this.Controls.Add(this.funButtons1);
			this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Name = "MT00B";
			this.Text = "库存汇总查询";
			this.Load += new System.EventHandler(this.MT00B_Load);
			this.dataBrow.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region 注册相关的控件事件
		private void RegisterEvents()
		{
			dataBrow.LoadBlock += new LoadBlockEventHandler(dataBrow_LoadBlock);
			grdData.DoubleClick += new EventHandler(grdData_DoubleClick);
			funButtons1.ButtonClick += new FunButtonsEventHangler(funButtons1_ButtonClick);
			funButtons1.MenuOtherClick += new FunMenusEventHangler(funButtons1_MenuOtherClick);
			funButtons1.MenuQueryClick += new FunMenusEventHangler(funButtons1_MenuQueryClick);
            
		}
		#endregion

		#region 数据块的Event

		private void dataBrow_LoadBlock(object sender, LoadBlockEventArgs e)
		{
			// ClientParam is static and shared, so it is initialized here before this load's
			// container values, where clause and load method are added.
			Obdalin.ClientLibrary.ClientParam.InitilizeParam();
			ClientParam.SendParam.AddValueList(dataBrow.ValueList());
			//加载WhereString 到 SqlParma;
			ClientParam.SendParam.AddSqlWhere(SqlWhere);
			ClientParam.SendParam.AddLoadMethod(e.LoadMethod);
			// A null result leaves the container's current ExchTable in place instead of clearing
			// the grid.
			ExchTable et = MT00Client.Instance.GetBrowH(ClientParam.SendParam);
			if (et != null)
			{
				dataBrow.ExchTable = et;
			}
		}

		#endregion
		
		#region 表格的事件
		private void grdData_DoubleClick(object sender, EventArgs e)
		{
			string el_no = dataBrow["el_no"].ToString();
            string mt_whno = dataBrow["mt_whno"].ToString();
			// 打开新的界面
            MT00C frmMT00C = new MT00C(el_no, mt_whno);
            // Show with the dock panel is non-modal, so ReLoad runs at once, not after MT00C
            // closes.
            frmMT00C.Show(DockPanel);
			//表格控件数据加载
			dataBrow.ReLoad();
		}
		#endregion

		#region 点击FunBar 的处理事件
		private void funButtons1_ButtonClick(object sender, FunButtonsEventArgs e)
		{
			// Only New and Edit are handled, and both open MT00A for the current guid; other event
			// types leave e.ClickOK unchanged.
			switch (e.EventType)
			{
				case FunButtonsEventType.New:
				case FunButtonsEventType.Edit:

					string guid = dataBrow["guid"].ToString();
					MT00A frmMT00A = new MT00A(guid);
					// ShowDialog blocks, so ReLoad runs after the dialog closes; a form shown
					// modally is not disposed on close, hence the explicit Dispose.
					frmMT00A.ShowDialog();
					frmMT00A.Dispose();
					e.ClickOK = true;
					dataBrow.ReLoad();
					break;
			}
		}

		private void funButtons1_MenuOtherClick(object sender, FunMenusEventArgs e)
		{
			// M1 and M2 do nothing; Q1 matches the key declared in the toolbar's menu string and
			// opens an unfiltered MT00C docked and non-modal.
			switch (e.MenuKey)
			{			
                case "M1":
					break;
                case "M2":
					break;
				case "Q1":
                    MT00C frmQuery = new MT00C();
                    frmQuery.Show(DockPanel);
					break;				
			}
		}		
		#endregion

		#region  点击FunBar->查询下的菜单的处理事件
		private void funButtons1_MenuQueryClick(object sender, FunMenusEventArgs e)
		{
			switch (e.MenuKey)
			{			
				// The query menu's Q1 opens the same unfiltered MT00C, but as a modal dialog.
				case "Q1":
                    MT00C frmQuery = new MT00C();
                    frmQuery.ShowDialog();
                    frmQuery.Dispose();
					break;				
			}
		}
		#endregion


		private void timer1_Tick(object sender, EventArgs e)
		{
			dataBrow.ReLoad();
		}
        /// <summary>
        /// 根据网卡取得MAC
        /// </summary>
        /// <returns></returns>
        private static string getMAC()
        {
            // Every adapter is checked and each IP-enabled one overwrites MAC, so with two such
            // adapters the second one's address is returned; with none, the empty string is
            // returned.
            string MAC = "";
            System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration");
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                if (mo["IPEnabled"].ToString() == "True")
                    MAC = mo["MacAddress"].ToString();
            }
            return MAC;
        }

        /// <summary>
        /// 将字符串加密为TXT文本并写入文件
        /// </summary>
        /// <param name="str"></param>
        private static bool EncryptToFile(string str)
        {
            // Layout: one byte of key length, the key, one byte of IV length, the IV, then the
            // ciphertext; a default TripleDES key of 24 bytes and IV of 8 give a 34-byte header.
            string txtPath = Application.StartupPath + @"\login.sys";
            // A new provider generates a fresh key and IV on each call, and both are stored in the
            // file next to the ciphertext.
            System.Security.Cryptography.TripleDESCryptoServiceProvider des = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            try
            {
                // FileMode.Create overwrites any existing file; any exception is shown in a
                // message box and false is returned.
                System.IO.FileStream fs = System.IO.File.Open(txtPath, System.IO.FileMode.Create);
                fs.WriteByte(Convert.ToByte(des.Key.Length));
                fs.Write(des.Key, 0, des.Key.Length);
                fs.WriteByte(Convert.ToByte(des.IV.Length));
                fs.Write(des.IV, 0, des.IV.Length);
                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(fs, des.CreateEncryptor(des.Key, des.IV), System.Security.Cryptography.CryptoStreamMode.Write);
                System.IO.StreamWriter writer = new System.IO.StreamWriter(cs);
                writer.Write(str);
                // Closing the writer flushes the final padded block through the CryptoStream, so
                // the ciphertext is complete only after this call.
                writer.Close();
                cs.Close();
                fs.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

        }

        /// <summary>
        ///  从TXT文本解密  
        /// </summary>
        /// <returns></returns>
        public static string DecryptFromFile()
        {
            string txtPath = Application.StartupPath;
            txtPath += @"\login.sys";
            if (!System.IO.File.Exists(txtPath))
            {
                // A missing file is first created holding "0", so on a first run a successful read
                // returns "0".
                EncryptToFile("0");
            }
            try
            {
                System.IO.FileStream fs = System.IO.File.Open(txtPath, System.IO.FileMode.Open);

                // The header is read back in the order EncryptToFile writes it, and that stored
                // key and IV build the decryptor; read or decryption errors show a message and
                // return null.
                int len = fs.ReadByte();
                byte[] key = new byte[len];
                fs.Read(key, 0, key.Length);
                len = fs.ReadByte();
                byte[] iv = new byte[len];
                fs.Read(iv, 0, iv.Length);

                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(fs, new System.Security.Cryptography.TripleDESCryptoServiceProvider().CreateDecryptor(key, iv), System.Security.Cryptography.CryptoStreamMode.Read);
                System.IO.StreamReader read = new System.IO.StreamReader(cs);
                string str = read.ReadToEnd();
                read.Close();
                cs.Close();
                fs.Close();
                return str;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        private void MT00B_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

	}
}
