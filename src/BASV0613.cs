/*
 * Windows Forms screen for stock-taking entry, with header fields for dates, slip number, staff
 * and remarks, a grid of item rows, and read-only quantity and amount totals. The constructor lays
 * out the controls, then hands the form to a BASV0613Logic instance. Dispatch events pass their
 * parameters to that logic's dispatch method.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using hmscommon;

namespace torrelio
{
	#region　クラス：BASV0613
    /// <summary>
    /// 棚卸処理
    /// </summary>
    public class BASV0613 : RegistStdForm
    {
		#region 変数
		
		private BaseLabel baseLabel17;
		private BaseTextBox syori_ymd;
		private CalendarButton calendarButton2;
		private BaseLabel baseLabel19;
		private BaseTextBox den_no;
		private BaseComboBox tan_cd;
		private BaseLabel baseLabel29;
		private MultilineText biko1;
		private BaseLabel baseLabel21;
		private BaseTextBox input_ymd;
		private CalendarButton calendarButton3;
		private BaseLabel baseLabel2;
		private BaseLabel baseLabel7;
		/// <summary>
		/// Read-only, static and skipped by Tab, so it only displays a value.
		/// </summary>
		private BaseTextBox last_den_no;
		private BaseTextBox suryo_kei;
		private BaseLabel baseLabel14;
		private BaseTextBox kingaku_kei;
		private BaseLabel baseLabel4;
		private System.Windows.Forms.DataGridViewTextBoxColumn clm_hin_cd;
		private System.Windows.Forms.DataGridViewTextBoxColumn clm_hin_nm;
		/// <summary>
		/// Quantity and unit price share the Tag "calc_kingaku"; the amount column beside them is
		/// read-only.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn clm_suryo;
		private System.Windows.Forms.DataGridViewTextBoxColumn clm_tanka;
		private System.Windows.Forms.DataGridViewTextBoxColumn clm_kingaku;
		private System.Windows.Forms.DataGridViewTextBoxColumn clm_now_stock;
		private System.Windows.Forms.DataGridViewTextBoxColumn clm_now_ztanka;
		#endregion

		#region 初期化
        /// <summary>
        /// 初期化
        /// </summary>
        public BASV0613()
        {
            InitializeComponent();
	
			// 検索条件部とリスト部の高さ調整
			this.splitContainer1.SplitterDistance = 135;
			// Runs after InitializeComponent, once the split containers are set up.
			this.splitContainer2.SplitterDistance = 435;

			// Created last, after every control exists, because the logic receives this form.
			this.logic = new BASV0613Logic(this);
		}

        /// <summary>
        /// 初期化処理
        /// </summary>
        private void BASV0613_Dispatch(object sender, DispatchEventArgs e)
        {
			try
			{
				((BASV0613Logic)logic).dispatch(e.paramAry);
			}
			catch(Exception ex)
			{
				// Dispatch failures go to the base form's parseError instead of escaping the event
				// handler.
				base.parseError(ex);
			}
		}
		#endregion
		#region Windows フォーム デザイナ で生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.baseLabel17 = new torrelio.BaseLabel();
			this.syori_ymd = new torrelio.BaseTextBox();
			this.calendarButton2 = new torrelio.CalendarButton();
			this.baseLabel19 = new torrelio.BaseLabel();
			this.den_no = new torrelio.BaseTextBox();
			this.tan_cd = new torrelio.BaseComboBox();
			this.baseLabel29 = new torrelio.BaseLabel();
			this.biko1 = new torrelio.MultilineText();
			this.baseLabel21 = new torrelio.BaseLabel();
			this.input_ymd = new torrelio.BaseTextBox();
			this.calendarButton3 = new torrelio.CalendarButton();
			this.baseLabel2 = new torrelio.BaseLabel();
			this.baseLabel7 = new torrelio.BaseLabel();
			this.last_den_no = new torrelio.BaseTextBox();
			this.suryo_kei = new torrelio.BaseTextBox();
			this.baseLabel14 = new torrelio.BaseLabel();
			this.kingaku_kei = new torrelio.BaseTextBox();
			this.baseLabel4 = new torrelio.BaseLabel();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleNum = new System.Windows.Forms.DataGridViewCellStyle();
			this.clm_hin_cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clm_hin_nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clm_suryo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clm_tanka = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clm_kingaku = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clm_now_stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clm_now_ztanka = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlfooter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.baseLabel7);
			this.splitContainer1.Panel1.Controls.Add(this.last_den_no);
			this.splitContainer1.Panel1.Controls.Add(this.den_no);
			this.splitContainer1.Panel1.Controls.Add(this.baseLabel19);
			this.splitContainer1.Panel1.Controls.Add(this.tan_cd);
			this.splitContainer1.Panel1.Controls.Add(this.baseLabel29);
			this.splitContainer1.Panel1.Controls.Add(this.baseLabel21);
			this.splitContainer1.Panel1.Controls.Add(this.input_ymd);
			this.splitContainer1.Panel1.Controls.Add(this.biko1);
			this.splitContainer1.Panel1.Controls.Add(this.calendarButton3);
			this.splitContainer1.Panel1.Controls.Add(this.baseLabel2);
			this.splitContainer1.Panel1.Controls.Add(this.syori_ymd);
			this.splitContainer1.Panel1.Controls.Add(this.baseLabel17);
			this.splitContainer1.Panel1.Controls.Add(this.calendarButton2);
			this.splitContainer1.Tag = "170";
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.kingaku_kei);
			this.splitContainer2.Panel2.Controls.Add(this.baseLabel4);
			this.splitContainer2.Panel2.Controls.Add(this.suryo_kei);
			this.splitContainer2.Panel2.Controls.Add(this.baseLabel14);
			this.splitContainer2.Tag = "125";
			// 
			// grdList
			// 
			this.grdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.clm_hin_cd,
			this.clm_hin_nm,
			this.clm_suryo,
			this.clm_tanka,
			this.clm_kingaku,
			this.clm_now_stock,
			this.clm_now_ztanka});
			dataGridViewCellStyleNum.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyleNum.Format = "#,##0.##";
			// 
			// clm_hin_cd
			// 
			this.clm_hin_cd.HeaderText = "品番";
			this.clm_hin_cd.Name = "hin_cd";
			this.clm_hin_cd.Tag = "search_hin";
			this.clm_hin_cd.Width = 120;
			// 
			// clm_hin_nm
			// 
			this.clm_hin_nm.HeaderText = "品名";
			this.clm_hin_nm.Name = "hin_nm";
			this.clm_hin_nm.ReadOnly = true;
			this.clm_hin_nm.Width = 300;
			// 
			// clm_suryo
			// 
			this.clm_suryo.DefaultCellStyle = dataGridViewCellStyleNum;
			this.clm_suryo.HeaderText = "数量";
			this.clm_suryo.Name = "suryo";
			this.clm_suryo.Tag = "calc_kingaku";
			this.clm_suryo.Width = 90;
			// 
			// clm_tanka
			// 
			this.clm_tanka.DefaultCellStyle = dataGridViewCellStyleNum;
			this.clm_tanka.HeaderText = "単価";
			this.clm_tanka.Name = "tanka";
			this.clm_tanka.Tag = "calc_kingaku";
			this.clm_tanka.Width = 100;
			// 
			// clm_kingaku
			// 
			this.clm_kingaku.DefaultCellStyle = dataGridViewCellStyleNum;
			this.clm_kingaku.HeaderText = "金額";
			this.clm_kingaku.Name = "kingaku";
			this.clm_kingaku.ReadOnly = true;
			this.clm_kingaku.Width = 110;
			// 
			// clm_now_stock
			// 
			this.clm_now_stock.DefaultCellStyle = dataGridViewCellStyleNum;
			this.clm_now_stock.HeaderText = "現在庫";
			this.clm_now_stock.Name = "now_stock";
			this.clm_now_stock.ReadOnly = true;
			this.clm_now_stock.Width = 90;
			// 
			// clm_now_ztanka
			// 
			this.clm_now_ztanka.DefaultCellStyle = dataGridViewCellStyleNum;
			this.clm_now_ztanka.HeaderText = "在庫単価";
			this.clm_now_ztanka.Name = "now_ztanka";
			this.clm_now_ztanka.ReadOnly = true;
			this.clm_now_ztanka.Width = 100;
			// 
			// btnSF06
			// 
			this.btnSF06.Location = new System.Drawing.Point(500, 0);
			// 
			// btnSF05
			// 
			this.btnSF05.Location = new System.Drawing.Point(400, 0);
			// 
			// btnSF10
			// 
			this.btnSF10.Location = new System.Drawing.Point(975, 0);
			// 
			// btnF10
			// 
			this.btnF10.Location = new System.Drawing.Point(875, 0);
			// 
			// btnF08
			// 
			this.btnF08.Location = new System.Drawing.Point(645, 0);
			// 
			// btnF01
			// 
			this.btnF01.GroupId = "";
			// 
			// btnF09
			// 
			this.btnF09.Location = new System.Drawing.Point(775, 0);
			// 
			// baseLabel17
			// 
			this.baseLabel17.AutoSize = true;
			this.baseLabel17.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.baseLabel17.GroupId = "";
			this.baseLabel17.IsDynamic = false;
			this.baseLabel17.Location = new System.Drawing.Point(10, 50);
			this.baseLabel17.MaxLength = 2147483647;
			this.baseLabel17.Name = "baseLabel17";
			this.baseLabel17.Prefix = "";
			this.baseLabel17.Size = new System.Drawing.Size(55, 15);
			this.baseLabel17.TabIndex = 1;
			this.baseLabel17.Text = "処理日";
			this.baseLabel17.TextKind = torrelio.ControlUtil.TextKinds.ZenEisuuKanaKigou;
			this.baseLabel17.Value = "処理日";
			// 
			// syori_ymd
			// 
			this.syori_ymd.AlignManualMode = false;
			this.syori_ymd.AlwaysValidateMode = false;
			this.syori_ymd.AutoDefaultMode = false;
			this.syori_ymd.AutoForwardMode = false;
			this.syori_ymd.BackColorKeepFlg = true;
			this.syori_ymd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.syori_ymd.ByteMode = false;
			this.syori_ymd.ChildObject = null;
			this.syori_ymd.ChildValue = "";
			this.syori_ymd.CodeFieldsMap = null;
			this.syori_ymd.CodeHintMode = false;
			this.syori_ymd.CodeKbn = "";
			this.syori_ymd.CustomInputCheck = false;
			this.syori_ymd.DefaultValue = "";
			this.syori_ymd.EnterKeyFlg = false;
			this.syori_ymd.EnterValidateMode = false;
			this.syori_ymd.ExceptChanged = false;
			this.syori_ymd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.syori_ymd.GroupId = "uriage";
			this.syori_ymd.ImeManualMode = false;
			this.syori_ymd.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.syori_ymd.IsDynamic = false;
			this.syori_ymd.KeepBackColor = -1;
			this.syori_ymd.Location = new System.Drawing.Point(70, 45);
			this.syori_ymd.LockReadOnlyMode = true;
			this.syori_ymd.MaxValue = 2147483647;
			this.syori_ymd.MinValue = -2147483648;
			this.syori_ymd.Name = "syori_ymd";
			this.syori_ymd.NameObject = null;
			this.syori_ymd.ParentCode = null;
			this.syori_ymd.ParentConnectMode = false;
			this.syori_ymd.Prefix = "";
			this.syori_ymd.SearchId = "";
			this.syori_ymd.SearchMode = true;
			this.syori_ymd.Size = new System.Drawing.Size(90, 22);
			this.syori_ymd.StaticMode = false;
			this.syori_ymd.TabIndex = 50;
			this.syori_ymd.TextKind = torrelio.ControlUtil.TextKinds.Hiduke;
			this.syori_ymd.ToUpper = false;
			this.syori_ymd.Value = "";
			// 
			// calendarButton2
			// 
			this.calendarButton2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.calendarButton2.GroupId = "";
			this.calendarButton2.LinkControl = this.syori_ymd;
			this.calendarButton2.LinkObject = null;
			this.calendarButton2.Location = new System.Drawing.Point(160, 45);
			this.calendarButton2.Name = "calendarButton2";
			this.calendarButton2.Size = new System.Drawing.Size(30, 23);
			this.calendarButton2.TabIndex = 2235;
			this.calendarButton2.TabStop = false;
			this.calendarButton2.Text = "▼";
			this.calendarButton2.UseVisualStyleBackColor = false;
			// 
			// baseLabel19
			// 
			this.baseLabel19.AutoSize = true;
			this.baseLabel19.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.baseLabel19.GroupId = "";
			this.baseLabel19.IsDynamic = false;
			this.baseLabel19.Location = new System.Drawing.Point(220, 10);
			this.baseLabel19.MaxLength = 2147483647;
			this.baseLabel19.Name = "baseLabel19";
			this.baseLabel19.Prefix = "";
			this.baseLabel19.Size = new System.Drawing.Size(63, 15);
			this.baseLabel19.TabIndex = 2812;
			this.baseLabel19.Text = "伝票No.";
			this.baseLabel19.TextKind = torrelio.ControlUtil.TextKinds.ZenEisuuKanaKigou;
			this.baseLabel19.Value = "伝票No.";
			// 
			// den_no
			// 
			this.den_no.AlignManualMode = false;
			this.den_no.AlwaysValidateMode = false;
			this.den_no.AutoDefaultMode = false;
			this.den_no.AutoForwardMode = false;
			this.den_no.BackColor = System.Drawing.SystemColors.Window;
			this.den_no.BackColorKeepFlg = false;
			this.den_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.den_no.ByteMode = false;
			this.den_no.ChildObject = null;
			this.den_no.ChildValue = "";
			this.den_no.CodeFieldsMap = null;
			this.den_no.CodeHintMode = false;
			this.den_no.CodeKbn = "";
			this.den_no.CustomInputCheck = false;
			this.den_no.DefaultValue = "";
			this.den_no.EnterKeyFlg = false;
			this.den_no.EnterValidateMode = false;
			this.den_no.ExceptChanged = false;
			this.den_no.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.den_no.GroupId = "";
			this.den_no.ImeManualMode = false;
			this.den_no.IsDynamic = false;
			this.den_no.KeepBackColor = 0;
			this.den_no.Location = new System.Drawing.Point(285, 5);
			this.den_no.LockReadOnlyMode = true;
			this.den_no.MaxValue = 2147483647;
			this.den_no.MinValue = -2147483648;
			this.den_no.Name = "den_no";
			this.den_no.NameObject = null;
			this.den_no.ParentCode = null;
			this.den_no.ParentConnectMode = false;
			this.den_no.Prefix = "";
			this.den_no.ReadOnly = true;
			this.den_no.SearchId = "haccyu_no";
			this.den_no.SearchMode = true;
			this.den_no.Size = new System.Drawing.Size(75, 22);
			this.den_no.StaticMode = false;
			this.den_no.TabIndex = 0;
			this.den_no.TextKind = torrelio.ControlUtil.TextKinds.Number;
			this.den_no.ToUpper = true;
			this.den_no.Value = "";
			// 
			// tan_cd
			// 
			this.tan_cd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.tan_cd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tan_cd.BackColorKeepFlg = false;
			this.tan_cd.ChangeEventMode = false;
			this.tan_cd.CodeHintMode = false;
			this.tan_cd.CodeKbn = "m_tanto";
			this.tan_cd.ExceptChanged = false;
			this.tan_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tan_cd.FormattingEnabled = true;
			this.tan_cd.GroupId = "";
			this.tan_cd.IsDynamic = false;
			this.tan_cd.KeepBackColor = 0;
			this.tan_cd.Location = new System.Drawing.Point(1045, 5);
			this.tan_cd.Name = "tan_cd";
			this.tan_cd.NameObject = null;
			this.tan_cd.ParentCode = null;
			this.tan_cd.SearchId = "";
			this.tan_cd.SearchMode = true;
			this.tan_cd.Size = new System.Drawing.Size(125, 23);
			this.tan_cd.StaticMode = false;
			this.tan_cd.StrictMode = false;
			this.tan_cd.TabIndex = 40;
			this.tan_cd.Value = "";
			// 
			// baseLabel29
			// 
			this.baseLabel29.AutoSize = true;
			this.baseLabel29.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.baseLabel29.GroupId = "";
			this.baseLabel29.IsDynamic = false;
			this.baseLabel29.Location = new System.Drawing.Point(990, 8);
			this.baseLabel29.MaxLength = 2147483647;
			this.baseLabel29.Name = "baseLabel29";
			this.baseLabel29.Prefix = "";
			this.baseLabel29.Size = new System.Drawing.Size(55, 15);
			this.baseLabel29.TabIndex = 3042;
			this.baseLabel29.Text = "担当者";
			this.baseLabel29.TextKind = torrelio.ControlUtil.TextKinds.ZenEisuuKanaKigou;
			this.baseLabel29.Value = "担当者";
			// 
			// biko1
			// 
			this.biko1.AlignManualMode = false;
			this.biko1.AlwaysValidateMode = false;
			this.biko1.AutoDefaultMode = false;
			this.biko1.AutoForwardMode = false;
			this.biko1.BackColor = System.Drawing.SystemColors.Window;
			this.biko1.BackColorKeepFlg = false;
			this.biko1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.biko1.ByteMode = false;
			this.biko1.ChildObject = null;
			this.biko1.ChildValue = "";
			this.biko1.CodeFieldsMap = null;
			this.biko1.CodeHintMode = false;
			this.biko1.CodeKbn = "";
			this.biko1.CustomInputCheck = false;
			this.biko1.DefaultValue = "";
			this.biko1.EnterKeyFlg = false;
			this.biko1.EnterValidateMode = false;
			this.biko1.ExceptChanged = false;
			this.biko1.FieldTitle = "備考";
			this.biko1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.biko1.GroupId = "";
			this.biko1.ImeManualMode = false;
			this.biko1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.biko1.IsDynamic = false;
			this.biko1.KeepBackColor = 0;
			this.biko1.Location = new System.Drawing.Point(665, 45);
			this.biko1.LockReadOnlyMode = true;
			this.biko1.MaxValue = 2147483647;
			this.biko1.MinValue = -2147483648;
			this.biko1.Multiline = true;
			this.biko1.Name = "biko1";
			this.biko1.NameObject = null;
			this.biko1.ParentCode = null;
			this.biko1.ParentConnectMode = false;
			this.biko1.Prefix = "";
			this.biko1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.biko1.SearchId = "";
			this.biko1.SearchMode = true;
			this.biko1.Size = new System.Drawing.Size(505, 85);
			this.biko1.StaticMode = false;
			this.biko1.TabIndex = 190;
			this.biko1.TextKind = torrelio.ControlUtil.TextKinds.ZenKanaKigou;
			this.biko1.ToUpper = false;
			this.biko1.Value = "";
			// 
			// baseLabel21
			// 
			this.baseLabel21.AutoSize = true;
			this.baseLabel21.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.baseLabel21.GroupId = "";
			this.baseLabel21.IsDynamic = false;
			this.baseLabel21.Location = new System.Drawing.Point(605, 50);
			this.baseLabel21.MaxLength = 2147483647;
			this.baseLabel21.Name = "baseLabel21";
			this.baseLabel21.Prefix = "";
			this.baseLabel21.Size = new System.Drawing.Size(55, 15);
			this.baseLabel21.TabIndex = 3058;
			this.baseLabel21.Text = "備　考";
			this.baseLabel21.TextKind = torrelio.ControlUtil.TextKinds.ZenEisuuKanaKigou;
			this.baseLabel21.Value = "備　考";
			// 
			// input_ymd
			// 
			this.input_ymd.AlignManualMode = false;
			this.input_ymd.AlwaysValidateMode = false;
			this.input_ymd.AutoDefaultMode = false;
			this.input_ymd.AutoForwardMode = false;
			this.input_ymd.BackColorKeepFlg = true;
			this.input_ymd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.input_ymd.ByteMode = false;
			this.input_ymd.ChildObject = null;
			this.input_ymd.ChildValue = "";
			this.input_ymd.CodeFieldsMap = null;
			this.input_ymd.CodeHintMode = false;
			this.input_ymd.CodeKbn = "";
			this.input_ymd.CustomInputCheck = false;
			this.input_ymd.DefaultValue = "";
			this.input_ymd.EnterKeyFlg = false;
			this.input_ymd.EnterValidateMode = false;
			this.input_ymd.ExceptChanged = false;
			this.input_ymd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.input_ymd.GroupId = "uriage";
			this.input_ymd.ImeManualMode = false;
			this.input_ymd.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.input_ymd.IsDynamic = false;
			this.input_ymd.KeepBackColor = -1;
			this.input_ymd.Location = new System.Drawing.Point(865, 5);
			this.input_ymd.LockReadOnlyMode = true;
			this.input_ymd.MaxValue = 2147483647;
			this.input_ymd.MinValue = -2147483648;
			this.input_ymd.Name = "input_ymd";
			this.input_ymd.NameObject = null;
			this.input_ymd.ParentCode = null;
			this.input_ymd.ParentConnectMode = false;
			this.input_ymd.Prefix = "";
			this.input_ymd.SearchId = "";
			this.input_ymd.SearchMode = true;
			this.input_ymd.Size = new System.Drawing.Size(90, 22);
			this.input_ymd.StaticMode = false;
			this.input_ymd.TabIndex = 30;
			this.input_ymd.TextKind = torrelio.ControlUtil.TextKinds.Hiduke;
			this.input_ymd.ToUpper = false;
			this.input_ymd.Value = "";
			// 
			// calendarButton3
			// 
			this.calendarButton3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.calendarButton3.GroupId = "";
			this.calendarButton3.LinkControl = this.input_ymd;
			this.calendarButton3.LinkObject = null;
			this.calendarButton3.Location = new System.Drawing.Point(955, 5);
			this.calendarButton3.Name = "calendarButton3";
			this.calendarButton3.Size = new System.Drawing.Size(28, 23);
			this.calendarButton3.TabIndex = 3070;
			this.calendarButton3.TabStop = false;
			this.calendarButton3.Text = "▼";
			this.calendarButton3.UseVisualStyleBackColor = false;
			// 
			// baseLabel2
			// 
			this.baseLabel2.AutoSize = true;
			this.baseLabel2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.baseLabel2.GroupId = "";
			this.baseLabel2.IsDynamic = false;
			this.baseLabel2.Location = new System.Drawing.Point(810, 10);
			this.baseLabel2.MaxLength = 2147483647;
			this.baseLabel2.Name = "baseLabel2";
			this.baseLabel2.Prefix = "";
			this.baseLabel2.Size = new System.Drawing.Size(55, 15);
			this.baseLabel2.TabIndex = 3068;
			this.baseLabel2.Text = "入力日";
			this.baseLabel2.TextKind = torrelio.ControlUtil.TextKinds.ZenEisuuKanaKigou;
			this.baseLabel2.Value = "入力日";
			// 
			// baseLabel7
			// 
			this.baseLabel7.AutoSize = true;
			this.baseLabel7.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.baseLabel7.GroupId = "";
			this.baseLabel7.IsDynamic = false;
			this.baseLabel7.Location = new System.Drawing.Point(370, 10);
			this.baseLabel7.MaxLength = 2147483647;
			this.baseLabel7.Name = "baseLabel7";
			this.baseLabel7.Prefix = "";
			this.baseLabel7.Size = new System.Drawing.Size(95, 15);
			this.baseLabel7.TabIndex = 10288;
			this.baseLabel7.Text = "最新伝票No.";
			this.baseLabel7.TextKind = torrelio.ControlUtil.TextKinds.ZenEisuuKanaKigou;
			this.baseLabel7.Value = "最新伝票No.";
			// 
			// last_den_no
			// 
			this.last_den_no.AlignManualMode = false;
			this.last_den_no.AlwaysValidateMode = false;
			this.last_den_no.AutoDefaultMode = false;
			this.last_den_no.AutoForwardMode = false;
			this.last_den_no.BackColor = System.Drawing.SystemColors.Control;
			this.last_den_no.BackColorKeepFlg = false;
			this.last_den_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.last_den_no.ByteMode = false;
			this.last_den_no.ChildObject = null;
			this.last_den_no.ChildValue = "";
			this.last_den_no.CodeFieldsMap = null;
			this.last_den_no.CodeHintMode = false;
			this.last_den_no.CodeKbn = "";
			this.last_den_no.CustomInputCheck = false;
			this.last_den_no.DefaultValue = "";
			this.last_den_no.EnterKeyFlg = false;
			this.last_den_no.EnterValidateMode = false;
			this.last_den_no.ExceptChanged = false;
			this.last_den_no.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.last_den_no.GroupId = "";
			this.last_den_no.ImeManualMode = false;
			this.last_den_no.IsDynamic = false;
			this.last_den_no.KeepBackColor = 0;
			this.last_den_no.Location = new System.Drawing.Point(465, 5);
			this.last_den_no.LockReadOnlyMode = true;
			this.last_den_no.MaxValue = 2147483647;
			this.last_den_no.MinValue = -2147483648;
			this.last_den_no.Name = "last_den_no";
			this.last_den_no.NameObject = null;
			this.last_den_no.ParentCode = null;
			this.last_den_no.ParentConnectMode = false;
			this.last_den_no.Prefix = "";
			this.last_den_no.ReadOnly = true;
			this.last_den_no.SearchId = "";
			this.last_den_no.SearchMode = true;
			this.last_den_no.Size = new System.Drawing.Size(75, 22);
			this.last_den_no.StaticMode = true;
			this.last_den_no.TabIndex = 10287;
			this.last_den_no.TabStop = false;
			this.last_den_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.last_den_no.TextKind = torrelio.ControlUtil.TextKinds.Number;
			this.last_den_no.ToUpper = true;
			this.last_den_no.Value = "";
			// 
			// suryo_kei
			// 
			this.suryo_kei.AlignManualMode = false;
			this.suryo_kei.AlwaysValidateMode = false;
			this.suryo_kei.AutoDefaultMode = false;
			this.suryo_kei.AutoForwardMode = false;
			this.suryo_kei.BackColorKeepFlg = true;
			this.suryo_kei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.suryo_kei.ByteMode = false;
			this.suryo_kei.ChildObject = null;
			this.suryo_kei.ChildValue = "";
			this.suryo_kei.CodeFieldsMap = null;
			this.suryo_kei.CodeHintMode = false;
			this.suryo_kei.CodeKbn = "";
			this.suryo_kei.CustomInputCheck = false;
			this.suryo_kei.DefaultValue = "";
			this.suryo_kei.EnterKeyFlg = false;
			this.suryo_kei.EnterValidateMode = false;
			this.suryo_kei.ExceptChanged = false;
			this.suryo_kei.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.suryo_kei.GroupId = "uriage";
			this.suryo_kei.ImeManualMode = false;
			this.suryo_kei.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.suryo_kei.IsDynamic = false;
			this.suryo_kei.KeepBackColor = -1;
			this.suryo_kei.Location = new System.Drawing.Point(50, 5);
			this.suryo_kei.LockReadOnlyMode = true;
			this.suryo_kei.MaxValue = 2147483647;
			this.suryo_kei.MinValue = -2147483648;
			this.suryo_kei.Name = "suryo_kei";
			this.suryo_kei.NameObject = null;
			this.suryo_kei.ParentCode = null;
			this.suryo_kei.ParentConnectMode = false;
			this.suryo_kei.Prefix = "";
			this.suryo_kei.ReadOnly = true;
			this.suryo_kei.SearchId = "";
			this.suryo_kei.SearchMode = true;
			this.suryo_kei.Size = new System.Drawing.Size(75, 22);
			this.suryo_kei.StaticMode = false;
			this.suryo_kei.TabIndex = 10269;
			this.suryo_kei.TabStop = false;
			this.suryo_kei.Text = "99,999";
			this.suryo_kei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.suryo_kei.TextKind = torrelio.ControlUtil.TextKinds.Kingaku;
			this.suryo_kei.ToUpper = false;
			this.suryo_kei.Value = "99999";
			// 
			// baseLabel14
			// 
			this.baseLabel14.AutoSize = true;
			this.baseLabel14.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.baseLabel14.GroupId = "";
			this.baseLabel14.IsDynamic = false;
			this.baseLabel14.Location = new System.Drawing.Point(10, 10);
			this.baseLabel14.MaxLength = 2147483647;
			this.baseLabel14.Name = "baseLabel14";
			this.baseLabel14.Prefix = "";
			this.baseLabel14.Size = new System.Drawing.Size(39, 15);
			this.baseLabel14.TabIndex = 10268;
			this.baseLabel14.Text = "数量";
			this.baseLabel14.TextKind = torrelio.ControlUtil.TextKinds.ZenEisuuKanaKigou;
			this.baseLabel14.Value = "数量";
			// 
			// kingaku_kei
			// 
			this.kingaku_kei.AlignManualMode = false;
			this.kingaku_kei.AlwaysValidateMode = false;
			this.kingaku_kei.AutoDefaultMode = false;
			this.kingaku_kei.AutoForwardMode = false;
			this.kingaku_kei.BackColorKeepFlg = true;
			this.kingaku_kei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.kingaku_kei.ByteMode = false;
			this.kingaku_kei.ChildObject = null;
			this.kingaku_kei.ChildValue = "";
			this.kingaku_kei.CodeFieldsMap = null;
			this.kingaku_kei.CodeHintMode = false;
			this.kingaku_kei.CodeKbn = "";
			this.kingaku_kei.CustomInputCheck = false;
			this.kingaku_kei.DefaultValue = "";
			this.kingaku_kei.EnterKeyFlg = false;
			this.kingaku_kei.EnterValidateMode = false;
			this.kingaku_kei.ExceptChanged = false;
			this.kingaku_kei.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.kingaku_kei.GroupId = "uriage";
			this.kingaku_kei.ImeManualMode = false;
			this.kingaku_kei.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.kingaku_kei.IsDynamic = false;
			this.kingaku_kei.KeepBackColor = -1;
			this.kingaku_kei.Location = new System.Drawing.Point(205, 5);
			this.kingaku_kei.LockReadOnlyMode = true;
			this.kingaku_kei.MaxValue = 2147483647;
			this.kingaku_kei.MinValue = -2147483648;
			this.kingaku_kei.Name = "kingaku_kei";
			this.kingaku_kei.NameObject = null;
			this.kingaku_kei.ParentCode = null;
			this.kingaku_kei.ParentConnectMode = false;
			this.kingaku_kei.Prefix = "";
			this.kingaku_kei.ReadOnly = true;
			this.kingaku_kei.SearchId = "";
			this.kingaku_kei.SearchMode = true;
			this.kingaku_kei.Size = new System.Drawing.Size(95, 22);
			this.kingaku_kei.StaticMode = false;
			this.kingaku_kei.TabIndex = 10271;
			this.kingaku_kei.TabStop = false;
			this.kingaku_kei.Text = "10,000,000";
			this.kingaku_kei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.kingaku_kei.TextKind = torrelio.ControlUtil.TextKinds.Kingaku;
			this.kingaku_kei.ToUpper = false;
			this.kingaku_kei.Value = "10000000";
			// 
			// baseLabel4
			// 
			this.baseLabel4.AutoSize = true;
			this.baseLabel4.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.baseLabel4.GroupId = "";
			this.baseLabel4.IsDynamic = false;
			this.baseLabel4.Location = new System.Drawing.Point(130, 10);
			this.baseLabel4.MaxLength = 2147483647;
			this.baseLabel4.Name = "baseLabel4";
			this.baseLabel4.Prefix = "";
			this.baseLabel4.Size = new System.Drawing.Size(71, 15);
			this.baseLabel4.TabIndex = 10270;
			this.baseLabel4.Text = "合計金額";
			this.baseLabel4.TextKind = torrelio.ControlUtil.TextKinds.ZenEisuuKanaKigou;
			this.baseLabel4.Value = "合計金額";
			// 
			// BASV0613
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1184, 662);
			this.Name = "BASV0613";
			this.Text = "棚卸処理";
			this.Dispatch += new torrelio.BaseForm.DispatchEventHandler(this.BASV0613_Dispatch);
			this.pnlfooter.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
	#endregion
}
