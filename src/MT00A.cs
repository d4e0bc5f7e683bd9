/*
 * Shows inventory status for one material, read-only. A header container holds that material's
 * stock quantities, and a detail grid below lists rows for the same material. A record arrives in
 * one of three ways: a guid given to the constructor and fetched on Load, navigation through the
 * header container's LoadBlock, or the Q1 query picker. Each way puts the returned table into the
 * header and then moves the detail container to its current row, and the detail's LoadBlock
 * fetches rows by the header's el_no. Every server call shares ClientParam.SendParam, which each
 * handler resets with InitilizeParam before filling it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Obdalin.Framework;
using Obdalin.ClientLibrary;
using Obdalin.Controls;

namespace  Obdalin.Forms
{
    /// <summary>
    /// MESMT00 的摘要描述。
    /// </summary>
    public class MT00A : Obdalin.Controls.BaseForm
    {
        private Obdalin.Controls.FunButtons funButtons1;
        private Obdalin.Controls.DataContainer dataMT00H;
        
        private Obdalin.Controls.InputTextBox txhEL_NO;
        private Obdalin.Controls.InputTextBox txhR_EL_INVID;
        private Obdalin.Controls.InputTextBox txhR_EL_UNIT1;
        private Obdalin.Controls.InputTextBox txhR_EL_UNIT;
        private Obdalin.Controls.InputTextBox txhR_EL_NAME;
        private Obdalin.Controls.InputTextBox txhMT_DATE;
        private Obdalin.Controls.InputTextBox txhR_MA_NO;
        private Obdalin.Controls.InputTextBox txhR_MT_AREA;
        private Obdalin.Controls.InputTextBox txhR_EL_SOURCE;
        private Obdalin.Controls.InputTextBox txhMT_TPQTY;
        private Obdalin.Controls.InputTextBox txhMT_IQC;
        private Obdalin.Controls.InputTextBox txhMT_REA;
        private Obdalin.Controls.InputTextBox txhMT_QTY;
        private Obdalin.Controls.InputTextBox txhMT_OEM;
        private Obdalin.Controls.InputTextBox txhMT_WAIT;
        private Obdalin.Controls.InputTextBox txhMT_BDQTY;
        private Obdalin.Controls.InputTextBox txhMT_OSQTY;
        private Obdalin.Controls.InputTextBox txhMT_WIPQTY;
        private Obdalin.Controls.InputTextBox txhMT_FQC;
        private Obdalin.Controls.InputTextBox txhMT_BRW;
        private Obdalin.Controls.InputTextBox txhMT_BKQTY;
        private Obdalin.Controls.InputTextBox txhMT_WAY;
        private Obdalin.Controls.InputTextBox txhMT_ODQTY;
        private Obdalin.Controls.InputTextBox txhMT_PRQTY;
        private Obdalin.Controls.InputTextBox txhMT_APPL;
        private Obdalin.Controls.InputTextBox txhR_EL_UB;
        private Obdalin.Controls.InputTextBox txhMT_LOSS;
        private Obdalin.Controls.InputTextBox txhMT_QUE;
        private Obdalin.Controls.InputTextBox txhMT_SAQTY;
        private Obdalin.Controls.InputTextBox txhR_MT_SAFE;
     
        private Obdalin.Controls.TabTControl tabTControl1;
        private System.Windows.Forms.TabPage MT00ATAB0;
        private Obdalin.Controls.DataContainer dataMT00D1;
        private Obdalin.Controls.DataGridViews grdMT00D1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Record key passed in by another form. When it is non-null, Load fetches that record at
        /// once instead of waiting for a query.
        /// </summary>
        private string dataGuid;

        public MT00A(string dataGuid)
		{
			this.dataGuid = dataGuid;
			//
			// Windows 窗體設計工具支援的必要項
			//
			InitializeComponent();
			// The containers exist only after InitializeComponent, so the base form's header and
			// detail references are set after it. RegisterEvents also has to come after it,
			// because it subscribes to those same controls.
			base.SelectDataConH = dataMT00H;
			base.SelectDataConD = dataMT00D1;
			RegisterEvents();			
		}

		public MT00A()
		{
			InitializeComponent();
			base.SelectDataConH = dataMT00H;
			base.SelectDataConD = dataMT00D1;	
			Obdalin.Controls.Client.WriteFormControls(typeof(MT00A),this);
			RegisterEvents();			
		}
		private void RegisterEvents()
		{
			this.Load += new EventHandler(MT00A_Load); 
			dataMT00H.LoadBlock +=new LoadBlockEventHandler(dataMT00H_LoadBlock);
			dataMT00H.BeforeDataDelete +=new BeforeDataDeleteEventHandler(dataMT00H_BeforeDataDelete);
			funButtons1.MenuQueryClick +=new FunMenusEventHangler(funButtons1_MenuQueryClick);
			dataMT00D1.LoadBlock +=new LoadBlockEventHandler(dataMT00D1_LoadBlock);
			funButtons1.MenuOtherClick +=new FunMenusEventHangler(funButtons1_MenuOtherClick);
		}

		private void MT00A_Load(object sender, EventArgs e)
		{//从其它窗口传递数据
			// The parameterless constructor leaves dataGuid null, so a form opened that way starts
			// empty.
			if(dataGuid!=null)
			{
				ClientParam.InitilizeParam();
				ClientParam.SendParam["guid"]=dataGuid;
				ExchTable exchTable=MT00Client.Instance.GetGuid(ClientParam.SendParam);	
				
				// A null result leaves the header and detail containers as they were.
				if(exchTable!=null)
				{
					dataMT00H.ExchTable=exchTable;
					// The header has just been replaced, so the detail container is moved to the
					// current row. Its LoadBlock then fetches the detail rows for the new el_no.
					SelectDataConD.DBMove(TagDBMoveMethod.MoveCurrent);
				}
  
			}

		}
		
		private void dataMT00H_LoadBlock(object sender, LoadBlockEventArgs e)
		{
			ClientParam.InitilizeParam();
			// Sends the header's current values with the requested move, so the server can return
			// the target row relative to the one shown.
			ClientParam.SendParam.AddValueList(dataMT00H.ValueList());
			ClientParam.SendParam.AddLoadMethod(e.LoadMethod);
			ExchTable exchTable=MT00Client.Instance.GetDataH(ClientParam.SendParam);
			if(exchTable!=null)
			{
				dataMT00H.ExchTable=exchTable;
				SelectDataConD.DBMove(TagDBMoveMethod.MoveCurrent);
			}
		}
		
		/// <summary>
		/// 在資料集送到後端進行刪除前,取得表頭資料集的後端檢核參數資訊
		/// 若參數@bCancelDelete的傳回值若為True,資料集則不會送到後端	
		/// </summary>
		private void dataMT00H_BeforeDataDelete(object sender, BeforeDataDeleteEventArgs e)
		{			
			ClientParam.InitilizeParam();
			// The whole header row is packed under the "mesmt00h" key. DeleteH returning false
			// sets the cancel flag, and the base form then does not send the delete on.
			ClientParam.SendParam["mesmt00h"]=dataMT00H.PackRow();
			e.CalcelDelete = !MT00Client.Instance.DeleteH(ClientParam.SendParam);
		}
		
		private void funButtons1_MenuQueryClick(object sender, FunMenusEventArgs e)
		{
	
			switch(e.MenuKey)
			{
				case "Q1":
					// Opens a picker over vw_mt00h with three columns at widths 100, 200 and 120,
					// keyed on el_no.
					Obdalin.Framework.ExchTable exchTable=Obdalin.Controls.Client.OpenWin("料品编号,品名,规格","100,200,120","select el_no,el_name,el_size from vw_mt00h","el_no");
					// A count of zero means nothing was picked, so nothing is loaded and the form
					// keeps its current record.
					if(exchTable.Count>0)
					{
						ClientParam.InitilizeParam();
						// Only the header's key columns are taken from the picked row. The Query
						// method then asks the server for that single record.
						ClientParam.SendParam.AddValueList(exchTable.ValueList(dataMT00H.KeyList));
						ClientParam.SendParam.AddLoadMethod(TagDBMoveMethod.Query);
						exchTable=MT00Client.Instance.GetDataH(ClientParam.SendParam);
						if(exchTable!=null)
						{
							dataMT00H.ExchTable=exchTable;
							SelectDataConD.DBMove(TagDBMoveMethod.MoveCurrent);
						}
						
					}
 
					break;
			}
			
	
		}

		private void dataMT00D1_LoadBlock(object sender, LoadBlockEventArgs e)
		{

			ClientParam.InitilizeParam();
			// Details are keyed only on the header's current el_no. The header must therefore hold
			// a row before the detail container loads.
			string el_no=dataMT00H["el_no"].ToString();
			ClientParam.SendParam.AddMainKey(el_no);
			ExchTable exchTable=MT00Client.Instance.GetDataD1(ClientParam.SendParam);
			if(exchTable!=null)
			{
				// On a null result the container keeps its previous detail table.
				dataMT00D1.ExchTable=exchTable;
			}
		}

		private void funButtons1_MenuOtherClick(object sender, FunMenusEventArgs e)
		{

			
			switch(e.MenuKey)
			{
				case "01":
					break;
				default:
					break;
			}

		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				// components is the container passed to the grid's constructor in
				// InitializeComponent.
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗體設計工具產生的程式碼
		/// <summary>
		/// 設計工具支援所需的方法 - 請不要使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MT00A));
			this.funButtons1 = new Obdalin.Controls.FunButtons();
			this.dataMT00H = new Obdalin.Controls.DataContainer();
			this.txhR_MT_SAFE = new Obdalin.Controls.InputTextBox();
			this.txhMT_SAQTY = new Obdalin.Controls.InputTextBox();
			this.txhMT_QUE = new Obdalin.Controls.InputTextBox();
			this.txhMT_LOSS = new Obdalin.Controls.InputTextBox();
			this.txhR_EL_UB = new Obdalin.Controls.InputTextBox();
			this.txhMT_WAY = new Obdalin.Controls.InputTextBox();
			this.txhMT_ODQTY = new Obdalin.Controls.InputTextBox();
			this.txhMT_PRQTY = new Obdalin.Controls.InputTextBox();
			this.txhMT_APPL = new Obdalin.Controls.InputTextBox();
			this.txhMT_BRW = new Obdalin.Controls.InputTextBox();
			this.txhMT_BKQTY = new Obdalin.Controls.InputTextBox();
			this.txhMT_FQC = new Obdalin.Controls.InputTextBox();
			this.txhMT_WIPQTY = new Obdalin.Controls.InputTextBox();
			this.txhMT_WAIT = new Obdalin.Controls.InputTextBox();
			this.txhMT_BDQTY = new Obdalin.Controls.InputTextBox();
			this.txhMT_OSQTY = new Obdalin.Controls.InputTextBox();
			this.txhMT_OEM = new Obdalin.Controls.InputTextBox();
			this.txhMT_QTY = new Obdalin.Controls.InputTextBox();
			this.txhMT_REA = new Obdalin.Controls.InputTextBox();
			this.txhMT_IQC = new Obdalin.Controls.InputTextBox();
			this.txhMT_TPQTY = new Obdalin.Controls.InputTextBox();
			this.txhR_EL_SOURCE = new Obdalin.Controls.InputTextBox();
			this.txhR_MT_AREA = new Obdalin.Controls.InputTextBox();
			this.txhMT_DATE = new Obdalin.Controls.InputTextBox();
			this.txhR_EL_NAME = new Obdalin.Controls.InputTextBox();
			this.txhR_EL_UNIT1 = new Obdalin.Controls.InputTextBox();
			this.txhR_MA_NO = new Obdalin.Controls.InputTextBox();
			this.txhR_EL_UNIT = new Obdalin.Controls.InputTextBox();
			this.txhR_EL_INVID = new Obdalin.Controls.InputTextBox();
			this.txhEL_NO = new Obdalin.Controls.InputTextBox();
			this.tabTControl1 = new Obdalin.Controls.TabTControl();
			this.MT00ATAB0 = new System.Windows.Forms.TabPage();
			this.dataMT00D1 = new Obdalin.Controls.DataContainer();
			this.grdMT00D1 = new Obdalin.Controls.DataGridViews(this.components);
			this.dataMT00H.SuspendLayout();
			this.tabTControl1.SuspendLayout();
			this.MT00ATAB0.SuspendLayout();
			this.dataMT00D1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdMT00D1)).BeginInit();
			this.SuspendLayout();
			// 
			// funButtons1
			// 
			this.funButtons1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.funButtons1.Caption = "料品库存现况查询";
			this.funButtons1.Dock = System.Windows.Forms.DockStyle.Top;
			this.funButtons1.EditFunButton = new Obdalin.Controls.FunbarRange("料品库存现况查询", "111111010000111111111", "", "", "Q1,料品查询,True;");
			this.funButtons1.IsEdit = false;
			this.funButtons1.Location = new System.Drawing.Point(0, 0);
			this.funButtons1.Name = "funButtons1";
			this.funButtons1.Size = new System.Drawing.Size(792, 30);
			this.funButtons1.TabIndex = 0;
			// 
			// dataMT00H
			// 
			this.dataMT00H.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataMT00H.Controls.Add(this.txhR_MT_SAFE);
			this.dataMT00H.Controls.Add(this.txhMT_SAQTY);
			this.dataMT00H.Controls.Add(this.txhMT_QUE);
			this.dataMT00H.Controls.Add(this.txhMT_LOSS);
			this.dataMT00H.Controls.Add(this.txhR_EL_UB);
			this.dataMT00H.Controls.Add(this.txhMT_WAY);
			this.dataMT00H.Controls.Add(this.txhMT_ODQTY);
			this.dataMT00H.Controls.Add(this.txhMT_PRQTY);
			this.dataMT00H.Controls.Add(this.txhMT_APPL);
			this.dataMT00H.Controls.Add(this.txhMT_BRW);
			this.dataMT00H.Controls.Add(this.txhMT_BKQTY);
			this.dataMT00H.Controls.Add(this.txhMT_FQC);
			this.dataMT00H.Controls.Add(this.txhMT_WIPQTY);
			this.dataMT00H.Controls.Add(this.txhMT_WAIT);
			this.dataMT00H.Controls.Add(this.txhMT_BDQTY);
			this.dataMT00H.Controls.Add(this.txhMT_OSQTY);
			this.dataMT00H.Controls.Add(this.txhMT_OEM);
			this.dataMT00H.Controls.Add(this.txhMT_QTY);
			this.dataMT00H.Controls.Add(this.txhMT_REA);
			this.dataMT00H.Controls.Add(this.txhMT_IQC);
			this.dataMT00H.Controls.Add(this.txhMT_TPQTY);
			this.dataMT00H.Controls.Add(this.txhR_EL_SOURCE);
			this.dataMT00H.Controls.Add(this.txhR_MT_AREA);
			this.dataMT00H.Controls.Add(this.txhMT_DATE);
			this.dataMT00H.Controls.Add(this.txhR_EL_NAME);
			this.dataMT00H.Controls.Add(this.txhR_EL_UNIT1);
			this.dataMT00H.Controls.Add(this.txhR_MA_NO);
			this.dataMT00H.Controls.Add(this.txhR_EL_UNIT);
			this.dataMT00H.Controls.Add(this.txhR_EL_INVID);
			this.dataMT00H.Controls.Add(this.txhEL_NO);
			this.dataMT00H.Dock = System.Windows.Forms.DockStyle.Top;
			this.dataMT00H.Location = new System.Drawing.Point(0, 30);
			this.dataMT00H.Name = "dataMT00H";
			this.dataMT00H.Size = new System.Drawing.Size(792, 258);
			this.dataMT00H.TabIndex = 1;
			// 
			// txhR_MT_SAFE
			// 
			this.txhR_MT_SAFE.DataCaption = "安全存量  ";
			this.txhR_MT_SAFE.DataColumnName = "r_el_safe";
			this.txhR_MT_SAFE.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhR_MT_SAFE.DataText = "29(r_el_safe)";
			this.txhR_MT_SAFE.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhR_MT_SAFE.Expression = "";
			this.txhR_MT_SAFE.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_MT_SAFE.FormatInt")));
			this.txhR_MT_SAFE.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_MT_SAFE.FormatNumber")));
			this.txhR_MT_SAFE.FormatValue = null;
			this.txhR_MT_SAFE.Location = new System.Drawing.Point(409, 228);
			this.txhR_MT_SAFE.Name = "txhR_MT_SAFE";
			this.txhR_MT_SAFE.Size = new System.Drawing.Size(149, 24);
			this.txhR_MT_SAFE.TabIndex = 29;
			this.txhR_MT_SAFE.TabStop = false;
			// 
			// txhMT_SAQTY
			// 
			this.txhMT_SAQTY.DataCaption = "可出货量  ";
			this.txhMT_SAQTY.DataColumnName = "mt_saqty";
			this.txhMT_SAQTY.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_SAQTY.DataText = "28(mt_saqty)";
			this.txhMT_SAQTY.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_SAQTY.Expression = "";
			this.txhMT_SAQTY.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_SAQTY.FormatInt")));
			this.txhMT_SAQTY.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_SAQTY.FormatNumber")));
			this.txhMT_SAQTY.FormatValue = null;
			this.txhMT_SAQTY.Location = new System.Drawing.Point(176, 227);
			this.txhMT_SAQTY.Name = "txhMT_SAQTY";
			this.txhMT_SAQTY.Size = new System.Drawing.Size(216, 24);
			this.txhMT_SAQTY.TabIndex = 28;
			// 
			// txhMT_QUE
			// 
			this.txhMT_QUE.DataCaption = "待出货量  ";
			this.txhMT_QUE.DataColumnName = "mt_que";
			this.txhMT_QUE.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_QUE.DataText = "27(mt_que)";
			this.txhMT_QUE.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_QUE.Expression = "";
			this.txhMT_QUE.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_QUE.FormatInt")));
			this.txhMT_QUE.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_QUE.FormatNumber")));
			this.txhMT_QUE.FormatValue = null;
			this.txhMT_QUE.Location = new System.Drawing.Point(11, 228);
			this.txhMT_QUE.Name = "txhMT_QUE";
			this.txhMT_QUE.Size = new System.Drawing.Size(159, 24);
			this.txhMT_QUE.TabIndex = 27;
			this.txhMT_QUE.TabStop = false;
			// 
			// txhMT_LOSS
			// 
			this.txhMT_LOSS.DataCaption = "弹性损耗  ";
			this.txhMT_LOSS.DataColumnName = "mt_loss";
			this.txhMT_LOSS.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_LOSS.DataText = "26(mt_loss)";
			this.txhMT_LOSS.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_LOSS.Expression = "";
			this.txhMT_LOSS.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_LOSS.FormatInt")));
			this.txhMT_LOSS.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_LOSS.FormatNumber")));
			this.txhMT_LOSS.FormatValue = null;
			this.txhMT_LOSS.Location = new System.Drawing.Point(564, 196);
			this.txhMT_LOSS.Name = "txhMT_LOSS";
			this.txhMT_LOSS.Size = new System.Drawing.Size(216, 24);
			this.txhMT_LOSS.TabIndex = 26;
			// 
			// txhR_EL_UB
			// 
			this.txhR_EL_UB.DataCaption = "备用数量  ";
			this.txhR_EL_UB.DataColumnName = "r_el_ub";
			this.txhR_EL_UB.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhR_EL_UB.DataText = "25(r_el_ub)";
			this.txhR_EL_UB.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhR_EL_UB.Expression = "";
			this.txhR_EL_UB.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_EL_UB.FormatInt")));
			this.txhR_EL_UB.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_EL_UB.FormatNumber")));
			this.txhR_EL_UB.FormatValue = null;
			this.txhR_EL_UB.Location = new System.Drawing.Point(409, 196);
			this.txhR_EL_UB.Name = "txhR_EL_UB";
			this.txhR_EL_UB.Size = new System.Drawing.Size(149, 24);
			this.txhR_EL_UB.TabIndex = 25;
			// 
			// txhMT_WAY
			// 
			this.txhMT_WAY.DataCaption = "已购未入  ";
			this.txhMT_WAY.DataColumnName = "mt_way";
			this.txhMT_WAY.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_WAY.DataText = "24(mt_way)";
			this.txhMT_WAY.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_WAY.Expression = "";
			this.txhMT_WAY.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_WAY.FormatInt")));
			this.txhMT_WAY.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_WAY.FormatNumber")));
			this.txhMT_WAY.FormatValue = null;
			this.txhMT_WAY.Location = new System.Drawing.Point(176, 197);
			this.txhMT_WAY.Name = "txhMT_WAY";
			this.txhMT_WAY.Size = new System.Drawing.Size(216, 24);
			this.txhMT_WAY.TabIndex = 24;
			// 
			// txhMT_ODQTY
			// 
			this.txhMT_ODQTY.DataCaption = "订单余量  ";
			this.txhMT_ODQTY.DataColumnName = "mt_odqty";
			this.txhMT_ODQTY.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_ODQTY.DataText = "23(mt_odqty)";
			this.txhMT_ODQTY.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_ODQTY.Expression = "";
			this.txhMT_ODQTY.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_ODQTY.FormatInt")));
			this.txhMT_ODQTY.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_ODQTY.FormatNumber")));
			this.txhMT_ODQTY.FormatValue = null;
			this.txhMT_ODQTY.Location = new System.Drawing.Point(11, 198);
			this.txhMT_ODQTY.Name = "txhMT_ODQTY";
			this.txhMT_ODQTY.Size = new System.Drawing.Size(159, 24);
			this.txhMT_ODQTY.TabIndex = 23;
			this.txhMT_ODQTY.TabStop = false;
			// 
			// txhMT_PRQTY
			// 
			this.txhMT_PRQTY.DataCaption = "请购数量  ";
			this.txhMT_PRQTY.DataColumnName = "mt_prqty";
			this.txhMT_PRQTY.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_PRQTY.DataText = "22(mt_prqty)";
			this.txhMT_PRQTY.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_PRQTY.Expression = "";
			this.txhMT_PRQTY.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_PRQTY.FormatInt")));
			this.txhMT_PRQTY.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_PRQTY.FormatNumber")));
			this.txhMT_PRQTY.FormatValue = null;
			this.txhMT_PRQTY.Location = new System.Drawing.Point(564, 166);
			this.txhMT_PRQTY.Name = "txhMT_PRQTY";
			this.txhMT_PRQTY.Size = new System.Drawing.Size(216, 24);
			this.txhMT_PRQTY.TabIndex = 22;
			// 
			// txhMT_APPL
			// 
			this.txhMT_APPL.DataCaption = "已分配量  ";
			this.txhMT_APPL.DataColumnName = "mt_appl";
			this.txhMT_APPL.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_APPL.DataText = "21(mt_appl)";
			this.txhMT_APPL.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_APPL.Expression = "";
			this.txhMT_APPL.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_APPL.FormatInt")));
			this.txhMT_APPL.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_APPL.FormatNumber")));
			this.txhMT_APPL.FormatValue = null;
			this.txhMT_APPL.Location = new System.Drawing.Point(409, 166);
			this.txhMT_APPL.Name = "txhMT_APPL";
			this.txhMT_APPL.Size = new System.Drawing.Size(149, 24);
			this.txhMT_APPL.TabIndex = 21;
			this.txhMT_APPL.TabStop = false;
			// 
			// txhMT_BRW
			// 
			this.txhMT_BRW.DataCaption = "借调数量  ";
			this.txhMT_BRW.DataColumnName = "mt_brw";
			this.txhMT_BRW.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_BRW.DataText = "20(mt_brw)";
			this.txhMT_BRW.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_BRW.Expression = "";
			this.txhMT_BRW.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_BRW.FormatInt")));
			this.txhMT_BRW.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_BRW.FormatNumber")));
			this.txhMT_BRW.FormatValue = null;
			this.txhMT_BRW.Location = new System.Drawing.Point(176, 167);
			this.txhMT_BRW.Name = "txhMT_BRW";
			this.txhMT_BRW.Size = new System.Drawing.Size(216, 24);
			this.txhMT_BRW.TabIndex = 20;
			this.txhMT_BRW.TabStop = false;
			// 
			// txhMT_BKQTY
			// 
			this.txhMT_BKQTY.DataCaption = "待退数量  ";
			this.txhMT_BKQTY.DataColumnName = "mt_bkqty";
			this.txhMT_BKQTY.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_BKQTY.DataText = "19(mt_bkqty)";
			this.txhMT_BKQTY.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_BKQTY.Expression = "";
			this.txhMT_BKQTY.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_BKQTY.FormatInt")));
			this.txhMT_BKQTY.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_BKQTY.FormatNumber")));
			this.txhMT_BKQTY.FormatValue = null;
			this.txhMT_BKQTY.Location = new System.Drawing.Point(11, 168);
			this.txhMT_BKQTY.Name = "txhMT_BKQTY";
			this.txhMT_BKQTY.Size = new System.Drawing.Size(159, 24);
			this.txhMT_BKQTY.TabIndex = 19;
			// 
			// txhMT_FQC
			// 
			this.txhMT_FQC.DataCaption = "FQC 数量  ";
			this.txhMT_FQC.DataColumnName = "mt_fqc";
			this.txhMT_FQC.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_FQC.DataText = "18(mt_fqc)";
			this.txhMT_FQC.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_FQC.Expression = "";
			this.txhMT_FQC.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_FQC.FormatInt")));
			this.txhMT_FQC.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_FQC.FormatNumber")));
			this.txhMT_FQC.FormatValue = null;
			this.txhMT_FQC.Location = new System.Drawing.Point(564, 136);
			this.txhMT_FQC.Name = "txhMT_FQC";
			this.txhMT_FQC.Size = new System.Drawing.Size(216, 24);
			this.txhMT_FQC.TabIndex = 18;
			// 
			// txhMT_WIPQTY
			// 
			this.txhMT_WIPQTY.DataCaption = "在制数量  ";
			this.txhMT_WIPQTY.DataColumnName = "mt_wipqty";
			this.txhMT_WIPQTY.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_WIPQTY.DataText = "17(mt_wipqty)";
			this.txhMT_WIPQTY.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_WIPQTY.Expression = "";
			this.txhMT_WIPQTY.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_WIPQTY.FormatInt")));
			this.txhMT_WIPQTY.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_WIPQTY.FormatNumber")));
			this.txhMT_WIPQTY.FormatValue = null;
			this.txhMT_WIPQTY.Location = new System.Drawing.Point(409, 136);
			this.txhMT_WIPQTY.Name = "txhMT_WIPQTY";
			this.txhMT_WIPQTY.Size = new System.Drawing.Size(148, 24);
			this.txhMT_WIPQTY.TabIndex = 17;
			this.txhMT_WIPQTY.TabStop = false;
			// 
			// txhMT_WAIT
			// 
			this.txhMT_WAIT.DataCaption = "待产数量  ";
			this.txhMT_WAIT.DataColumnName = "mt_wait";
			this.txhMT_WAIT.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_WAIT.DataText = "16(mt_wait)";
			this.txhMT_WAIT.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_WAIT.Expression = "";
			this.txhMT_WAIT.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_WAIT.FormatInt")));
			this.txhMT_WAIT.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_WAIT.FormatNumber")));
			this.txhMT_WAIT.FormatValue = null;
			this.txhMT_WAIT.Location = new System.Drawing.Point(176, 137);
			this.txhMT_WAIT.Name = "txhMT_WAIT";
			this.txhMT_WAIT.Size = new System.Drawing.Size(216, 24);
			this.txhMT_WAIT.TabIndex = 16;
			// 
			// txhMT_BDQTY
			// 
			this.txhMT_BDQTY.DataCaption = "报废数量  ";
			this.txhMT_BDQTY.DataColumnName = "mt_bdqty";
			this.txhMT_BDQTY.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_BDQTY.DataText = "15(mt_bdqty)";
			this.txhMT_BDQTY.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_BDQTY.Expression = "";
			this.txhMT_BDQTY.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_BDQTY.FormatInt")));
			this.txhMT_BDQTY.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_BDQTY.FormatNumber")));
			this.txhMT_BDQTY.FormatValue = null;
			this.txhMT_BDQTY.Location = new System.Drawing.Point(11, 137);
			this.txhMT_BDQTY.Name = "txhMT_BDQTY";
			this.txhMT_BDQTY.Size = new System.Drawing.Size(159, 24);
			this.txhMT_BDQTY.TabIndex = 15;
			this.txhMT_BDQTY.TabStop = false;
			// 
			// txhMT_OSQTY
			// 
			this.txhMT_OSQTY.DataCaption = "外包数量  ";
			this.txhMT_OSQTY.DataColumnName = "mt_osqty";
			this.txhMT_OSQTY.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_OSQTY.DataText = "14(mt_osqty)";
			this.txhMT_OSQTY.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_OSQTY.Expression = "";
			this.txhMT_OSQTY.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_OSQTY.FormatInt")));
			this.txhMT_OSQTY.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_OSQTY.FormatNumber")));
			this.txhMT_OSQTY.FormatValue = null;
			this.txhMT_OSQTY.Location = new System.Drawing.Point(564, 106);
			this.txhMT_OSQTY.Name = "txhMT_OSQTY";
			this.txhMT_OSQTY.Size = new System.Drawing.Size(216, 24);
			this.txhMT_OSQTY.TabIndex = 14;
			// 
			// txhMT_OEM
			// 
			this.txhMT_OEM.DataCaption = "OEM 数量  ";
			this.txhMT_OEM.DataColumnName = "mt_oem";
			this.txhMT_OEM.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_OEM.DataText = "13(mt_oem)";
			this.txhMT_OEM.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_OEM.Expression = "";
			this.txhMT_OEM.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_OEM.FormatInt")));
			this.txhMT_OEM.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_OEM.FormatNumber")));
			this.txhMT_OEM.FormatValue = null;
			this.txhMT_OEM.Location = new System.Drawing.Point(409, 107);
			this.txhMT_OEM.Name = "txhMT_OEM";
			this.txhMT_OEM.Size = new System.Drawing.Size(149, 24);
			this.txhMT_OEM.TabIndex = 13;
			this.txhMT_OEM.TabStop = false;
			// 
			// txhMT_QTY
			// 
			this.txhMT_QTY.DataCaption = "库存良品  ";
			this.txhMT_QTY.DataColumnName = "mt_qty";
			this.txhMT_QTY.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_QTY.DataText = "12(mt_qty)";
			this.txhMT_QTY.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_QTY.Expression = "";
			this.txhMT_QTY.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_QTY.FormatInt")));
			this.txhMT_QTY.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_QTY.FormatNumber")));
			this.txhMT_QTY.FormatValue = null;
			this.txhMT_QTY.Location = new System.Drawing.Point(176, 107);
			this.txhMT_QTY.Name = "txhMT_QTY";
			this.txhMT_QTY.Size = new System.Drawing.Size(216, 24);
			this.txhMT_QTY.TabIndex = 12;
			// 
			// txhMT_REA
			// 
			this.txhMT_REA.DataCaption = "理论库存  ";
			this.txhMT_REA.DataColumnName = "mt_rea";
			this.txhMT_REA.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_REA.DataText = "11(mt_rea)";
			this.txhMT_REA.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_REA.Expression = "";
			this.txhMT_REA.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_REA.FormatInt")));
			this.txhMT_REA.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_REA.FormatNumber")));
			this.txhMT_REA.FormatValue = null;
			this.txhMT_REA.Location = new System.Drawing.Point(11, 107);
			this.txhMT_REA.Name = "txhMT_REA";
			this.txhMT_REA.Size = new System.Drawing.Size(159, 24);
			this.txhMT_REA.TabIndex = 11;
			// 
			// txhMT_IQC
			// 
			this.txhMT_IQC.DataCaption = "IQC 数量  ";
			this.txhMT_IQC.DataColumnName = "mt_iqc";
			this.txhMT_IQC.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_IQC.DataText = "10(mt_iqc)";
			this.txhMT_IQC.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_IQC.Expression = "";
			this.txhMT_IQC.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_IQC.FormatInt")));
			this.txhMT_IQC.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_IQC.FormatNumber")));
			this.txhMT_IQC.FormatValue = null;
			this.txhMT_IQC.Location = new System.Drawing.Point(564, 76);
			this.txhMT_IQC.Name = "txhMT_IQC";
			this.txhMT_IQC.Size = new System.Drawing.Size(216, 24);
			this.txhMT_IQC.TabIndex = 10;
			// 
			// txhMT_TPQTY
			// 
			this.txhMT_TPQTY.DataCaption = "限用料品  ";
			this.txhMT_TPQTY.DataColumnName = "mt_tpqty";
			this.txhMT_TPQTY.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_TPQTY.DataText = "9(mt_tpqty)";
			this.txhMT_TPQTY.DataType = Obdalin.Framework.TagDataType.Numeric;
			this.txhMT_TPQTY.Expression = "";
			this.txhMT_TPQTY.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_TPQTY.FormatInt")));
			this.txhMT_TPQTY.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_TPQTY.FormatNumber")));
			this.txhMT_TPQTY.FormatValue = null;
			this.txhMT_TPQTY.Location = new System.Drawing.Point(409, 76);
			this.txhMT_TPQTY.Name = "txhMT_TPQTY";
			this.txhMT_TPQTY.Size = new System.Drawing.Size(148, 24);
			this.txhMT_TPQTY.TabIndex = 9;
			// 
			// txhR_EL_SOURCE
			// 
			this.txhR_EL_SOURCE.DataCaption = "料品来源  ";
			this.txhR_EL_SOURCE.DataColumnName = "r_el_source";
			this.txhR_EL_SOURCE.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhR_EL_SOURCE.DataText = "8(r_el_source)";
			this.txhR_EL_SOURCE.Expression = "";
			this.txhR_EL_SOURCE.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_EL_SOURCE.FormatInt")));
			this.txhR_EL_SOURCE.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_EL_SOURCE.FormatNumber")));
			this.txhR_EL_SOURCE.FormatValue = null;
			this.txhR_EL_SOURCE.Location = new System.Drawing.Point(176, 76);
			this.txhR_EL_SOURCE.Name = "txhR_EL_SOURCE";
			this.txhR_EL_SOURCE.Size = new System.Drawing.Size(216, 24);
			this.txhR_EL_SOURCE.TabIndex = 8;
			// 
			// txhR_MT_AREA
			// 
			this.txhR_MT_AREA.DataCaption = "标准库位 ";
			this.txhR_MT_AREA.DataColumnName = "r_mt_area";
			this.txhR_MT_AREA.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhR_MT_AREA.DataText = "7(r_mt_area)";
			this.txhR_MT_AREA.Expression = "";
			this.txhR_MT_AREA.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_MT_AREA.FormatInt")));
			this.txhR_MT_AREA.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_MT_AREA.FormatNumber")));
			this.txhR_MT_AREA.FormatValue = null;
			this.txhR_MT_AREA.Location = new System.Drawing.Point(12, 76);
			this.txhR_MT_AREA.Name = "txhR_MT_AREA";
			this.txhR_MT_AREA.Size = new System.Drawing.Size(158, 24);
			this.txhR_MT_AREA.TabIndex = 7;
			// 
			// txhMT_DATE
			// 
			this.txhMT_DATE.DataCaption = "最后异动日期  ";
			this.txhMT_DATE.DataColumnName = "mt_date";
			this.txhMT_DATE.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhMT_DATE.DataText = "6(mt_date)";
			this.txhMT_DATE.DataType = Obdalin.Framework.TagDataType.Date;
			this.txhMT_DATE.Expression = "";
			this.txhMT_DATE.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_DATE.FormatInt")));
			this.txhMT_DATE.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhMT_DATE.FormatNumber")));
			this.txhMT_DATE.FormatValue = null;
			this.txhMT_DATE.Location = new System.Drawing.Point(564, 46);
			this.txhMT_DATE.Name = "txhMT_DATE";
			this.txhMT_DATE.Size = new System.Drawing.Size(216, 24);
			this.txhMT_DATE.TabIndex = 6;
			this.txhMT_DATE.TabStop = false;
			// 
			// txhR_EL_NAME
			// 
			this.txhR_EL_NAME.DataCaption = "品名规格 ";
			this.txhR_EL_NAME.DataColumnName = "r_el_name";
			this.txhR_EL_NAME.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhR_EL_NAME.DataText = "4(r_el_name)";
			this.txhR_EL_NAME.Expression = "";
			this.txhR_EL_NAME.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_EL_NAME.FormatInt")));
			this.txhR_EL_NAME.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_EL_NAME.FormatNumber")));
			this.txhR_EL_NAME.FormatValue = null;
			this.txhR_EL_NAME.Location = new System.Drawing.Point(12, 46);
			this.txhR_EL_NAME.Name = "txhR_EL_NAME";
			this.txhR_EL_NAME.Size = new System.Drawing.Size(380, 24);
			this.txhR_EL_NAME.TabIndex = 4;
			// 
			// txhR_EL_UNIT1
			// 
			this.txhR_EL_UNIT1.DataCaption = " / ";
			this.txhR_EL_UNIT1.DataColumnName = "r_el_unit1";
			this.txhR_EL_UNIT1.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhR_EL_UNIT1.DataText = "3(r_el_unit1)";
			this.txhR_EL_UNIT1.Expression = "";
			this.txhR_EL_UNIT1.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_EL_UNIT1.FormatInt")));
			this.txhR_EL_UNIT1.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_EL_UNIT1.FormatNumber")));
			this.txhR_EL_UNIT1.FormatValue = null;
			this.txhR_EL_UNIT1.Location = new System.Drawing.Point(574, 16);
			this.txhR_EL_UNIT1.Name = "txhR_EL_UNIT1";
			this.txhR_EL_UNIT1.Size = new System.Drawing.Size(142, 24);
			this.txhR_EL_UNIT1.TabIndex = 3;
			this.txhR_EL_UNIT1.TabStop = false;
			// 
			// txhR_MA_NO
			// 
			this.txhR_MA_NO.DataCaption = "料品分类  ";
			this.txhR_MA_NO.DataColumnName = "r_ma_no";
			this.txhR_MA_NO.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhR_MA_NO.DataText = "5(r_ma_no)";
			this.txhR_MA_NO.Expression = "";
			this.txhR_MA_NO.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_MA_NO.FormatInt")));
			this.txhR_MA_NO.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_MA_NO.FormatNumber")));
			this.txhR_MA_NO.FormatValue = null;
			this.txhR_MA_NO.Location = new System.Drawing.Point(409, 46);
			this.txhR_MA_NO.Name = "txhR_MA_NO";
			this.txhR_MA_NO.Size = new System.Drawing.Size(148, 24);
			this.txhR_MA_NO.TabIndex = 5;
			this.txhR_MA_NO.TabStop = false;
			// 
			// txhR_EL_UNIT
			// 
			this.txhR_EL_UNIT.DataCaption = "单位 ";
			this.txhR_EL_UNIT.DataColumnName = "r_el_unit";
			this.txhR_EL_UNIT.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhR_EL_UNIT.DataText = "2(r_el_unit)";
			this.txhR_EL_UNIT.Expression = "";
			this.txhR_EL_UNIT.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_EL_UNIT.FormatInt")));
			this.txhR_EL_UNIT.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_EL_UNIT.FormatNumber")));
			this.txhR_EL_UNIT.FormatValue = null;
			this.txhR_EL_UNIT.Location = new System.Drawing.Point(409, 16);
			this.txhR_EL_UNIT.Name = "txhR_EL_UNIT";
			this.txhR_EL_UNIT.Size = new System.Drawing.Size(149, 24);
			this.txhR_EL_UNIT.TabIndex = 2;
			this.txhR_EL_UNIT.TabStop = false;
			// 
			// txhR_EL_INVID
			// 
			this.txhR_EL_INVID.DataCaption = "料品科目 ";
			this.txhR_EL_INVID.DataColumnName = "r_el_invid";
			this.txhR_EL_INVID.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhR_EL_INVID.DataText = "1(r_el_invid)";
			this.txhR_EL_INVID.Expression = "";
			this.txhR_EL_INVID.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_EL_INVID.FormatInt")));
			this.txhR_EL_INVID.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhR_EL_INVID.FormatNumber")));
			this.txhR_EL_INVID.FormatValue = null;
			this.txhR_EL_INVID.Location = new System.Drawing.Point(250, 16);
			this.txhR_EL_INVID.Name = "txhR_EL_INVID";
			this.txhR_EL_INVID.Size = new System.Drawing.Size(142, 24);
			this.txhR_EL_INVID.TabIndex = 1;
			this.txhR_EL_INVID.TabStop = false;
			// 
			// txhEL_NO
			// 
			this.txhEL_NO.DataCaption = "料品编号 ";
			this.txhEL_NO.DataColumnName = "el_no";
			this.txhEL_NO.DataKeyInType = Obdalin.Framework.TagKeyInType.NotKeyAble;
			this.txhEL_NO.DataText = "0(el_no)";
			this.txhEL_NO.Expression = "";
			this.txhEL_NO.FormatInt = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhEL_NO.FormatInt")));
			this.txhEL_NO.FormatNumber = ((System.Globalization.NumberFormatInfo)(resources.GetObject("txhEL_NO.FormatNumber")));
			this.txhEL_NO.FormatValue = null;
			this.txhEL_NO.Location = new System.Drawing.Point(12, 16);
			this.txhEL_NO.Name = "txhEL_NO";
			this.txhEL_NO.Size = new System.Drawing.Size(216, 24);
			this.txhEL_NO.TabIndex = 0;
			this.txhEL_NO.TabStop = false;
			// 
			// tabTControl1
			// 
			this.tabTControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabTControl1.Controls.Add(this.MT00ATAB0);
			this.tabTControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabTControl1.HotTrack = true;
			this.tabTControl1.Location = new System.Drawing.Point(0, 288);
			this.tabTControl1.Name = "tabTControl1";
			this.tabTControl1.SelectedIndex = 0;
			this.tabTControl1.Size = new System.Drawing.Size(792, 285);
			this.tabTControl1.TabIndex = 4;
			// 
			// MT00ATAB0
			// 
			this.MT00ATAB0.Controls.Add(this.dataMT00D1);
			this.MT00ATAB0.Location = new System.Drawing.Point(4, 4);
			this.MT00ATAB0.Name = "MT00ATAB0";
			this.MT00ATAB0.Padding = new System.Windows.Forms.Padding(3);
			this.MT00ATAB0.Size = new System.Drawing.Size(784, 260);
			this.MT00ATAB0.TabIndex = 0;
			this.MT00ATAB0.Text = "明细资料";
			this.MT00ATAB0.UseVisualStyleBackColor = true;
			// 
			// dataMT00D1
			// 
			this.dataMT00D1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataMT00D1.ContainerType = Obdalin.Framework.TagContainerType.DataContainerDetail;
			this.dataMT00D1.Controls.Add(this.grdMT00D1);
			this.dataMT00D1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataMT00D1.Location = new System.Drawing.Point(3, 3);
			this.dataMT00D1.Name = "dataMT00D1";
			this.dataMT00D1.Size = new System.Drawing.Size(778, 254);
			this.dataMT00D1.TabIndex = 1;
			// 
			// grdMT00D1
			// 
			this.grdMT00D1.AllowUserToAddRows = false;
			this.grdMT00D1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdMT00D1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdMT00D1.Location = new System.Drawing.Point(0, 0);
			this.grdMT00D1.Name = "grdMT00D1";
			this.grdMT00D1.ReadOnly = true;
			this.grdMT00D1.RowHeadersVisible = false;
			this.grdMT00D1.RowTemplate.Height = 23;
			this.grdMT00D1.Size = new System.Drawing.Size(774, 250);
			this.grdMT00D1.TabIndex = 0;
			// 
			// MT00A
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(792, 573);
			this.Controls.Add(this.tabTControl1);
			this.Controls.Add(this.dataMT00H);
			this.Controls.Add(this.funButtons1);
			this.Name = "MT00A";
			this.Text = "料品库存现况查询";
			this.dataMT00H.ResumeLayout(false);
			this.tabTControl1.ResumeLayout(false);
			this.MT00ATAB0.ResumeLayout(false);
			this.dataMT00D1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdMT00D1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
