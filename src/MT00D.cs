/*
 * Lists storage locations, optionally limited to one warehouse number handed in by MT00C, and
 * drills down to the barcode screen MT00E. dataBrow_LoadBlock builds the clause and fetches rows
 * through MT00Client.GetDataD1. A row double-click opens MT00E for that row's mt_area; the Q1
 * query menu opens it unfiltered.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Obdalin.Controls;
using Obdalin.Framework;
using Obdalin.ClientLibrary;

namespace Obdalin.Forms
{
	public class MT00D : BaseForm 
	{
		#region 控件继承代码
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private Obdalin.Controls.FunButtons funButtons1;
		private Obdalin.Controls.DataContainer dataBrow1;
		private Obdalin.Controls.DataGridViews grdData1;
		private string mt_whno="";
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
            this.funButtons1 = new Obdalin.Controls.FunButtons();
            this.dataBrow1 = new Obdalin.Controls.DataContainer();
            this.grdData1 = new Obdalin.Controls.DataGridViews(this.components);
            this.dataBrow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData1)).BeginInit();
            this.SuspendLayout();
            // 
            // funButtons1
            // 
            this.funButtons1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.funButtons1.Caption = "库位明细查询";
            this.funButtons1.Dock = System.Windows.Forms.DockStyle.Top;
            this.funButtons1.EditFunButton = new Obdalin.Controls.FunbarRange("库位明细查询", "000000010000111101111", "", "", "Q1,全部条码明细,True;");
            this.funButtons1.IsEdit = false;
            this.funButtons1.Location = new System.Drawing.Point(0, 0);
            this.funButtons1.Name = "funButtons1";
            this.funButtons1.Size = new System.Drawing.Size(794, 24);
            this.funButtons1.TabIndex = 0;
            // 
            // dataBrow1
            // 
            this.dataBrow1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataBrow1.ContainerType = Obdalin.Framework.TagContainerType.List;
            this.dataBrow1.Controls.Add(this.grdData1);
            this.dataBrow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataBrow1.Location = new System.Drawing.Point(0, 24);
            this.dataBrow1.Name = "dataBrow1";
            this.dataBrow1.Size = new System.Drawing.Size(794, 551);
            this.dataBrow1.TabIndex = 1;
            // 
            // grdData1
            // 
            this.grdData1.AllowUserToAddRows = false;
            this.grdData1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData1.Location = new System.Drawing.Point(0, 0);
            this.grdData1.Name = "grdData1";
            this.grdData1.ReadOnly = true;
            this.grdData1.RowHeadersVisible = false;
            this.grdData1.RowTemplate.Height = 23;
            this.grdData1.Size = new System.Drawing.Size(790, 547);
            this.grdData1.TabIndex = 0;
            // 
            // MT00D
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.dataBrow1);
            this.Controls.Add(this.funButtons1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MT00D";
            this.Text = "库位明细查询";
            this.dataBrow1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData1)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion

		#endregion
		#region 自动生成代码
		public MT00D()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.SelectDataConD = dataBrow1;

			Obdalin.Controls.Client.WriteFormControls(typeof(MT00D),this);
			RegisterEvents();
		}

		/// <summary>
		/// mt_whno is set before RegisterEvents, so loads triggered after construction already
		/// filter by it.
		/// </summary>
		public MT00D(string MTWHNO)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.SelectDataConD = dataBrow1;
			mt_whno=MTWHNO;

			Obdalin.Controls.Client.WriteFormControls(typeof(MT00D),this);
			RegisterEvents();
		}
		private void RegisterEvents()
		{
			this.dataBrow1.LoadBlock+=new LoadBlockEventHandler(dataBrow_LoadBlock);
			grdData1.DoubleClick +=new System.EventHandler(this.grdData_DoubleClick);
			funButtons1.ButtonClick+=new FunButtonsEventHangler(funButtons1_ButtonClick);
			funButtons1.MenuQueryClick +=new FunMenusEventHangler(funButtons1_MenuQueryClick);
		}
		#endregion

		#region 菜单事件

		private void funButtons1_MenuQueryClick(object sender, Obdalin.Controls.FunMenusEventArgs e)
		{
			MT00E MT00EFrm=null;

			switch(e.MenuKey)
			{
				case "Q1":
					MT00EFrm=new MT00E();
					MT00EFrm.Show(this.DockPanel);
					break;
			}
		}
		#endregion

		#region 数据浏览器事件

		private void dataBrow_LoadBlock(object sender, Obdalin.Controls.LoadBlockEventArgs e)
		{
			string SqlWhereStr=this.SqlWhere;

			// As in MT00C, a base condition longer than two characters wins; otherwise the
			// warehouse number is quoted with single quotes doubled.
			if(SqlWhereStr.Length>2)
			{	
				SqlWhereStr=this.SqlWhere+" ";
			}
			else
			{
				SqlWhereStr=" mt_whno='"+(mt_whno==null ? "" : mt_whno.Replace("'","''"))+"'";
			}

			// Here the fallback depends on mt_whno itself: a value of zero or one character drops
			// the filter and sends the plain SqlWhere.
			if(mt_whno.Length<=1)
				SqlWhereStr=this.SqlWhere;

			ClientParam.InitilizeParam();
			ClientParam.SendParam.AddValueList(dataBrow1.ValueList());
			ClientParam.SendParam.AddSqlWhere(SqlWhereStr);
			ClientParam.SendParam.AddLoadMethod(e.LoadMethod);
			
			Obdalin.Framework.ExchTable ExTbl;
			ExTbl=MT00Client.Instance.GetDataD1(ClientParam.SendParam);

			if(ExTbl!=null)
				dataBrow1.ExchTable=ExTbl;

		}
		#endregion

		#region 浏览器事件
		
		private void grdData_DoubleClick(object sender, System.EventArgs e)
		{
			// The row's mt_area is handed to MT00E, and this grid reloads after the new form is
			// shown.
			string mt_area=dataBrow1["mt_area"].ToString();

			MT00E MT00EFrm=new MT00E(mt_area);
			MT00EFrm.Show(this.DockPanel);
			dataBrow1.ReLoad();
			
		}

		#endregion

		#region 按钮菜单事件
		private void funButtons1_ButtonClick(object sender, Obdalin.Controls.FunButtonsEventArgs e)
		{
			switch(e.EventType)
			{
				// First and Refresh fall through to a case that takes no action.
				case FunButtonsEventType.First: 
				case FunButtonsEventType.Refresh :
					break;
			}
		}

		#endregion
	}
}
