/*
 * Shows a read-only grid of warehouse stock and drills down into the location screen MT00D. After
 * the controls are built, dataBrow becomes the form's selected data container and the handlers are
 * wired. When dataBrow asks for a block, dataBrow_LoadBlock builds a WHERE clause from the base
 * SqlWhere or from mt_whno and fetches rows through MT00Client.GetDataH. A row double-click or a
 * menu entry opens MT00D, either docked or as a dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Obdalin.Controls;
using Obdalin.Framework;
using Obdalin.ClientLibrary;

namespace Obdalin.Forms
{
	public class MT00C :BaseForm 
	{
		#region 控件继承代码
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private Obdalin.Controls.FunButtons funButtons1;
		private Obdalin.Controls.TabTControl tabTControl1;
		private System.Windows.Forms.TabPage MT00ATAB0;
		private Obdalin.Controls.DataContainer dataBrow;
		private Obdalin.Controls.DataGridViews grdData;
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
            this.funButtons1 = new Obdalin.Controls.FunButtons();
            this.tabTControl1 = new Obdalin.Controls.TabTControl();
            this.MT00ATAB0 = new System.Windows.Forms.TabPage();
            this.dataBrow = new Obdalin.Controls.DataContainer();
            this.grdData = new Obdalin.Controls.DataGridViews(this.components);
            this.tabTControl1.SuspendLayout();
            this.MT00ATAB0.SuspendLayout();
            this.dataBrow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // funButtons1
            // 
            this.funButtons1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.funButtons1.Caption = "仓库库存查询";
            this.funButtons1.Dock = System.Windows.Forms.DockStyle.Top;
            this.funButtons1.EditFunButton = new Obdalin.Controls.FunbarRange("仓库库存查询", "000000010000111101111", "Q1,查询仓库物料明细,True;", "", "O1,全部库位明细,True;");
            this.funButtons1.IsEdit = false;
            this.funButtons1.Location = new System.Drawing.Point(0, 0);
            this.funButtons1.Name = "funButtons1";
            this.funButtons1.Size = new System.Drawing.Size(794, 24);
            this.funButtons1.TabIndex = 0;
            // 
            // tabTControl1
            // 
            this.tabTControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabTControl1.Controls.Add(this.MT00ATAB0);
            this.tabTControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTControl1.HotTrack = true;
            this.tabTControl1.Location = new System.Drawing.Point(0, 24);
            this.tabTControl1.Name = "tabTControl1";
            this.tabTControl1.SelectedIndex = 0;
            this.tabTControl1.Size = new System.Drawing.Size(794, 551);
            this.tabTControl1.TabIndex = 5;
            // 
            // MT00ATAB0
            // 
            this.MT00ATAB0.Controls.Add(this.dataBrow);
            this.MT00ATAB0.Location = new System.Drawing.Point(4, 4);
            this.MT00ATAB0.Name = "MT00ATAB0";
            this.MT00ATAB0.Padding = new System.Windows.Forms.Padding(3);
            this.MT00ATAB0.Size = new System.Drawing.Size(786, 526);
            this.MT00ATAB0.TabIndex = 0;
            this.MT00ATAB0.Text = "明细资料";
            this.MT00ATAB0.UseVisualStyleBackColor = true;
            // 
            // dataBrow
            // 
            this.dataBrow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataBrow.ContainerType = Obdalin.Framework.TagContainerType.List;
            this.dataBrow.Controls.Add(this.grdData);
            this.dataBrow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataBrow.Location = new System.Drawing.Point(3, 3);
            this.dataBrow.Name = "dataBrow";
            this.dataBrow.Size = new System.Drawing.Size(780, 520);
            this.dataBrow.TabIndex = 1;
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.Location = new System.Drawing.Point(0, 0);
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.Size = new System.Drawing.Size(776, 516);
            this.grdData.TabIndex = 0;
            // 
            // MT00C
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.tabTControl1);
            this.Controls.Add(this.funButtons1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MT00C";
            this.Text = "仓库库存查询";
            this.tabTControl1.ResumeLayout(false);
            this.MT00ATAB0.ResumeLayout(false);
            this.dataBrow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion
		#endregion

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Both filter fields stay empty unless the two-argument constructor sets them; el_no only
		/// decides whether the mt_whno filter is used.
		/// </summary>
		string el_no="";
		string mt_whno="";
		#region 自动生成代码
		public MT00C()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.SelectDataConD = dataBrow;

			Obdalin.Controls.Client.WriteFormControls(typeof(MT00C),this);
			RegisterEvents();
		}

		/// <summary>
		/// InitializeComponent must run first because every later line uses the controls it
		/// creates; the filter values are stored before RegisterEvents, so any load after
		/// construction sees them.
		/// </summary>
		public MT00C(string EL_NO,string _mt_whno)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			el_no=EL_NO;
			mt_whno=_mt_whno;
			this.SelectDataConD = dataBrow;

			Obdalin.Controls.Client.WriteFormControls(typeof(MT00C),this);
			RegisterEvents();
		}
		private void RegisterEvents()
		{
			this.dataBrow.LoadBlock+=new LoadBlockEventHandler(dataBrow_LoadBlock);
			funButtons1.MenuOtherClick +=new FunMenusEventHangler(funButtons1_MenuOtherClick);
			funButtons1.MenuQueryClick +=new FunMenusEventHangler(funButtons1_MenuQueryClick);
			this.grdData.DoubleClick +=new System.EventHandler(this.grdData_DoubleClick);
			
		}
		#endregion
		#region 数据浏览器事件

		private void dataBrow_LoadBlock(object sender, Obdalin.Controls.LoadBlockEventArgs e)
		{
			string SqlWhereStr=this.SqlWhere;

			// A base condition longer than two characters wins over mt_whno; otherwise the
			// warehouse number is quoted with single quotes doubled, so "A'1" becomes "
			// mt_whno='A''1'".
			if(SqlWhereStr.Length>2)
			{
				SqlWhereStr=this.SqlWhere+" ";
			}
			else
			{
				SqlWhereStr=" mt_whno='"+(mt_whno==null ? "" : mt_whno.Replace("'","''"))+"'";
			}

			// When el_no has fewer than two characters the clause falls back to the plain
			// SqlWhere, so the mt_whno filter only applies when el_no is set.
			if(el_no.Length<=1)
				SqlWhereStr=this.SqlWhere;

			// The shared ClientParam.SendParam is reinitialised before each request, then filled
			// with the container's value list, the clause and the load method.
			ClientParam.InitilizeParam();
			ClientParam.SendParam.AddValueList(dataBrow.ValueList());
			ClientParam.SendParam.AddSqlWhere(SqlWhereStr);
			ClientParam.SendParam.AddLoadMethod(e.LoadMethod);
			
			Obdalin.Framework.ExchTable ExTbl;
			ExTbl=MT00Client.Instance.GetDataH(ClientParam.SendParam);

			// A null result leaves the grid's current data in place.
			if(ExTbl!=null)
				dataBrow.ExchTable=ExTbl;

		}
		#endregion
		#region 浏览器事件
		
		/// <summary>
		/// Opens the storage-location screen for the current row's warehouse.
		/// </summary>
		private void grdData_DoubleClick(object sender, System.EventArgs e)
		{
			// This local mt_whno comes from the current row and hides the field of the same name.
			string mt_whno=dataBrow["mt_whno"].ToString();

			MT00D MT00DFrm=new MT00D(mt_whno);
			MT00DFrm.Show(this.DockPanel);
			dataBrow.ReLoad();
			
		}

		#endregion

		#region 菜单事件

		private void funButtons1_MenuOtherClick(object sender, Obdalin.Controls.FunMenusEventArgs e)
		{
			MT00D MT00DFrm=null;

			switch(e.MenuKey)
			{
				// Q1 opens an unfiltered MT00D modally and disposes it once it is closed.
				case "Q1":
					MT00DFrm=new MT00D();
					MT00DFrm.ShowDialog();
					MT00DFrm.Dispose();
					break;
			}
		}

		private void funButtons1_MenuQueryClick(object sender, Obdalin.Controls.FunMenusEventArgs e)
		{
			switch(e.MenuKey)
			{
				// O1 opens an unfiltered MT00D docked without waiting, then reloads this grid.
				case "O1":
					MT00D MT00DFrm=new MT00D();
					MT00DFrm.Show(this.DockPanel);
        
					dataBrow.ReLoad();
					break;
				
			}


		}
		#endregion
	}
}
