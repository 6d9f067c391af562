namespace torrelio
{
    partial class BASV0612
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlfooter = new System.Windows.Forms.Panel();
            this.btnF10 = new torrelio.BaseButton();
            this.btnF09 = new torrelio.BaseButton();
            this.btnSF03 = new torrelio.BaseButton();
            this.btnSF02 = new torrelio.BaseButton();
            this.btnF03 = new torrelio.BaseButton();
            this.btnF01 = new torrelio.BaseButton();
            this.btnF12 = new torrelio.BaseButton();
            this.btnF02 = new torrelio.BaseButton();
            this.btnF04 = new torrelio.BaseButton();
            this.grdList = new torrelio.BaseGrid();
            this.lbl_listCount1 = new torrelio.BaseLabel();
            this.grdList2 = new torrelio.BaseGrid();
            this.lbl_listCount2 = new torrelio.BaseLabel();
            this.listCount2_label1 = new torrelio.BaseLabel();
            this.baseLabel6 = new torrelio.BaseLabel();
            this.chk_input_ymd = new torrelio.BaseCheckBox();
            this.btn_tok_cd = new torrelio.SearchButton();
            this.hin_cd = new torrelio.BaseTextBox();
            this.baseLabel27 = new torrelio.BaseLabel();
            this.hin_nm = new torrelio.BaseTextBox();
            this.baseLabel9 = new torrelio.BaseLabel();
            this.baseLabel17 = new torrelio.BaseLabel();
            this.taisyo_ym = new torrelio.BaseTextBox();
            this.tana_dd = new torrelio.BaseTextBox();
            this.baseLabel2 = new torrelio.BaseLabel();
            this.baseLabel1 = new torrelio.BaseLabel();
            this.baseLabel3 = new torrelio.BaseLabel();
            this.loc_no = new torrelio.BaseTextBox();
            this.group1 = new System.Windows.Forms.GroupBox();
            this.rdo_st_ari = new System.Windows.Forms.RadioButton();
            this.rdo_st_all = new System.Windows.Forms.RadioButton();
            this.baseLabel10 = new torrelio.BaseLabel();
            this.cat_cd = new torrelio.BaseTextBox();
            this.cat_nm = new torrelio.BaseTextBox();
            this.btn_cat_cd = new torrelio.CodeListButton();
            this.pnl_cond = new System.Windows.Forms.Panel();
            this.baseLabel12 = new torrelio.BaseLabel();
            this.syori_ymd_to = new torrelio.BaseTextBox();
            this.calendarButton1 = new torrelio.CalendarButton();
            this.syori_ymd_fr = new torrelio.BaseTextBox();
            this.calendarButton2 = new torrelio.CalendarButton();
            this.baseLabel13 = new torrelio.BaseLabel();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleNum = new System.Windows.Forms.DataGridViewCellStyle();
            this.clm1_tana_ymd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm1_den_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm1_tana_dd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm2_checkbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clm2_chg_flg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm2_hin_cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm2_hin_nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm2_loc_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm2_tana_suryo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm2_tanka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm2_kingaku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm2_time_stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm2_time_tanka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm2_meisai_biko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm2_syori_ymd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm2_den_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlfooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList2)).BeginInit();
            this.group1.SuspendLayout();
            this.pnl_cond.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlfooter
            // 
            this.pnlfooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlfooter.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pnlfooter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlfooter.Controls.Add(this.btnF10);
            this.pnlfooter.Controls.Add(this.btnF09);
            this.pnlfooter.Controls.Add(this.btnSF03);
            this.pnlfooter.Controls.Add(this.btnSF02);
            this.pnlfooter.Controls.Add(this.btnF03);
            this.pnlfooter.Controls.Add(this.btnF01);
            this.pnlfooter.Controls.Add(this.btnF12);
            this.pnlfooter.Controls.Add(this.btnF02);
            this.pnlfooter.Controls.Add(this.btnF04);
            this.pnlfooter.Location = new System.Drawing.Point(0, 619);
            this.pnlfooter.Name = "pnlfooter";
            this.pnlfooter.Size = new System.Drawing.Size(1184, 43);
            this.pnlfooter.TabIndex = 900;
            // 
            // btnF10
            // 
            this.btnF10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnF10.GroupId = "MTmode";
            this.btnF10.Location = new System.Drawing.Point(860, 5);
            this.btnF10.Name = "btnF10";
            this.btnF10.NoCheckFlg = false;
            this.btnF10.Size = new System.Drawing.Size(100, 30);
            this.btnF10.TabIndex = 10298;
            this.btnF10.TabStop = false;
            this.btnF10.Text = "F10:参照";
            this.btnF10.UseVisualStyleBackColor = false;
            this.btnF10.Visible = false;
            this.btnF10.Click += new System.EventHandler(this.btnF10_Click);
            // 
            // btnF09
            // 
            this.btnF09.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF09.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF09.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnF09.GroupId = "MTmode";
            this.btnF09.Location = new System.Drawing.Point(760, 5);
            this.btnF09.Name = "btnF09";
            this.btnF09.NoCheckFlg = false;
            this.btnF09.Size = new System.Drawing.Size(100, 30);
            this.btnF09.TabIndex = 10297;
            this.btnF09.TabStop = false;
            this.btnF09.Text = "F9:新規登録";
            this.btnF09.UseVisualStyleBackColor = false;
            this.btnF09.Visible = false;
            this.btnF09.Click += new System.EventHandler(this.btnF09_Click_1);
            // 
            // btnSF03
            // 
            this.btnSF03.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSF03.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSF03.ForeColor = System.Drawing.Color.Blue;
            this.btnSF03.GroupId = "inport";
            this.btnSF03.Location = new System.Drawing.Point(316, 5);
            this.btnSF03.Name = "btnSF03";
            this.btnSF03.NoCheckFlg = false;
            this.btnSF03.Size = new System.Drawing.Size(105, 30);
            this.btnSF03.TabIndex = 10296;
            this.btnSF03.TabStop = false;
            this.btnSF03.Text = "SF3:EXCEL取込";
            this.btnSF03.UseVisualStyleBackColor = false;
            this.btnSF03.Visible = false;
            this.btnSF03.Click += new System.EventHandler(this.btnSF03_Click);
            // 
            // btnSF02
            // 
            this.btnSF02.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSF02.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSF02.ForeColor = System.Drawing.Color.Green;
            this.btnSF02.GroupId = "1";
            this.btnSF02.Location = new System.Drawing.Point(205, 5);
            this.btnSF02.Name = "btnSF02";
            this.btnSF02.NoCheckFlg = false;
            this.btnSF02.Size = new System.Drawing.Size(105, 30);
            this.btnSF02.TabIndex = 914;
            this.btnSF02.TabStop = false;
            this.btnSF02.Text = "SF2:EXCEL出力";
            this.btnSF02.UseVisualStyleBackColor = false;
            this.btnSF02.Click += new System.EventHandler(this.btnSF02_Click);
            // 
            // btnF03
            // 
            this.btnF03.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF03.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF03.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnF03.GroupId = "1";
            this.btnF03.Location = new System.Drawing.Point(440, 5);
            this.btnF03.Name = "btnF03";
            this.btnF03.NoCheckFlg = false;
            this.btnF03.Size = new System.Drawing.Size(100, 30);
            this.btnF03.TabIndex = 913;
            this.btnF03.TabStop = false;
            this.btnF03.Text = "F3:検索";
            this.btnF03.UseVisualStyleBackColor = false;
            this.btnF03.Click += new System.EventHandler(this.btnF03_Click);
            // 
            // btnF01
            // 
            this.btnF01.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF01.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF01.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.btnF01.GroupId = "1";
            this.btnF01.Location = new System.Drawing.Point(5, 5);
            this.btnF01.Name = "btnF01";
            this.btnF01.NoCheckFlg = false;
            this.btnF01.Size = new System.Drawing.Size(100, 30);
            this.btnF01.TabIndex = 901;
            this.btnF01.TabStop = false;
            this.btnF01.Text = "F1:締処理";
            this.btnF01.UseVisualStyleBackColor = false;
            this.btnF01.Visible = false;
            this.btnF01.Click += new System.EventHandler(this.btnF01_Click);
            // 
            // btnF12
            // 
            this.btnF12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnF12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF12.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
            this.btnF12.GroupId = "1";
            this.btnF12.Location = new System.Drawing.Point(1075, 5);
            this.btnF12.Name = "btnF12";
            this.btnF12.NoCheckFlg = true;
            this.btnF12.Size = new System.Drawing.Size(100, 30);
            this.btnF12.TabIndex = 912;
            this.btnF12.TabStop = false;
            this.btnF12.Text = "F12:終了";
            this.btnF12.UseVisualStyleBackColor = false;
            this.btnF12.Click += new System.EventHandler(this.btnF12_Click);
            // 
            // btnF02
            // 
            this.btnF02.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF02.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF02.ForeColor = System.Drawing.Color.Green;
            this.btnF02.GroupId = "1";
            this.btnF02.Location = new System.Drawing.Point(105, 5);
            this.btnF02.Name = "btnF02";
            this.btnF02.NoCheckFlg = false;
            this.btnF02.Size = new System.Drawing.Size(100, 30);
            this.btnF02.TabIndex = 902;
            this.btnF02.TabStop = false;
            this.btnF02.Text = "F2:帳票印刷";
            this.btnF02.UseVisualStyleBackColor = false;
            this.btnF02.Visible = false;
            this.btnF02.Click += new System.EventHandler(this.btnF02_Click);
            // 
            // btnF04
            // 
            this.btnF04.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF04.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnF04.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnF04.GroupId = "1";
            this.btnF04.Location = new System.Drawing.Point(540, 5);
            this.btnF04.Name = "btnF04";
            this.btnF04.NoCheckFlg = false;
            this.btnF04.Size = new System.Drawing.Size(100, 30);
            this.btnF04.TabIndex = 147;
            this.btnF04.TabStop = false;
            this.btnF04.Text = "F4:表示更新";
            this.btnF04.UseVisualStyleBackColor = false;
            this.btnF04.Click += new System.EventHandler(this.btnF04_Click);
            // 
            // grdList
            // 
            this.grdList.AllowBlank = false;
            this.grdList.AllowDrop = true;
            this.grdList.AllowUserToDeleteRows = false;
            this.grdList.AllowUserToResizeColumns = false;
            this.grdList.AllowUserToResizeRows = false;
            this.grdList.AlwaysEntryMode = false;
            this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdList.AutoNewRow = false;
            this.grdList.CellDirtyHandled = false;
            this.grdList.ChangedEventMode = false;
            this.grdList.CheckboxId = "checkbox";
            this.grdList.ChgFlgId = "chg_flg";
            this.grdList.ColorManualFlg = false;
            this.grdList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.grdList.ConfigFormId = "";
            this.grdList.CountObject = this.lbl_listCount1;
            this.grdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm1_tana_ymd,
            this.clm1_den_no,
            this.clm1_tana_dd});
            this.grdList.DeleteInsertMode = false;
            this.grdList.EditKeepMode = false;
            this.grdList.EnterKeyNormalMode = false;
            this.grdList.FocusReadOnlyMode = false;
            this.grdList.ForwardStrictHelperButton = null;
            this.grdList.ForwardStrictMode = false;
            this.grdList.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grdList.KeyChangeableMode = false;
            this.grdList.KeySeparator = "";
            this.grdList.Location = new System.Drawing.Point(8, 89);
            this.grdList.LockBackColor = System.Drawing.Color.White;
            this.grdList.Name = "grdList";
            this.grdList.ReadOnly = true;
            this.grdList.RecFlgId = "rec_flg";
            this.grdList.RegistManualMode = false;
            this.grdList.Required = true;
            this.grdList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdList.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdList.RowHeadersVisible = false;
            this.grdList.RowHeadersWidth = 70;
            this.grdList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grdList.RowTemplate.Height = 21;
            this.grdList.SaveColumnSize = false;
            this.grdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdList.SeqFlgId = "";
            this.grdList.ShowRowErrors = false;
            this.grdList.Size = new System.Drawing.Size(112, 524);
            this.grdList.StaticMode = false;
            this.grdList.TabIndex = 2458;
            this.grdList.TabStop = false;
            this.grdList.Title = "";
            this.grdList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdList_RowEnter);
            // 
            // lbl_listCount1
            // 
            this.lbl_listCount1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.lbl_listCount1.GroupId = "";
            this.lbl_listCount1.IsDynamic = false;
            this.lbl_listCount1.Location = new System.Drawing.Point(43, 73);
            this.lbl_listCount1.MaxLength = 2147483647;
            this.lbl_listCount1.Name = "lbl_listCount1";
            this.lbl_listCount1.Prefix = "";
            this.lbl_listCount1.Size = new System.Drawing.Size(57, 13);
            this.lbl_listCount1.TabIndex = 2467;
            this.lbl_listCount1.Text = "0";
            this.lbl_listCount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_listCount1.TextKind = torrelio.ControlUtil.TextKinds.Kana;
            this.lbl_listCount1.Value = "0";
            this.lbl_listCount1.Visible = false;
            // 
            // grdList2
            // 
            this.grdList2.AllowBlank = false;
            this.grdList2.AllowDrop = true;
            this.grdList2.AllowUserToDeleteRows = false;
            this.grdList2.AllowUserToResizeColumns = false;
            this.grdList2.AllowUserToResizeRows = false;
            this.grdList2.AlwaysEntryMode = false;
            this.grdList2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdList2.AutoNewRow = false;
            this.grdList2.CellDirtyHandled = false;
            this.grdList2.ChangedEventMode = false;
            this.grdList2.CheckboxId = "checkbox";
            this.grdList2.ChgFlgId = "chg_flg";
            this.grdList2.ColorManualFlg = false;
            this.grdList2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.grdList2.ConfigFormId = "";
            this.grdList2.CountObject = this.lbl_listCount2;
            this.grdList2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm2_checkbox,
            this.clm2_chg_flg,
            this.clm2_hin_cd,
            this.clm2_hin_nm,
            this.clm2_loc_no,
            this.clm2_tana_suryo,
            this.clm2_tanka,
            this.clm2_kingaku,
            this.clm2_time_stock,
            this.clm2_time_tanka,
            this.clm2_meisai_biko,
            this.clm2_syori_ymd,
            this.clm2_den_no});
            this.grdList2.DeleteInsertMode = false;
            this.grdList2.EditKeepMode = false;
            this.grdList2.EnterKeyNormalMode = false;
            this.grdList2.FocusReadOnlyMode = false;
            this.grdList2.ForwardStrictHelperButton = null;
            this.grdList2.ForwardStrictMode = false;
            this.grdList2.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grdList2.KeyChangeableMode = false;
            this.grdList2.KeySeparator = "";
            this.grdList2.Location = new System.Drawing.Point(136, 89);
            this.grdList2.LockBackColor = System.Drawing.Color.White;
            this.grdList2.Name = "grdList2";
            this.grdList2.RecFlgId = "rec_flg";
            this.grdList2.RegistManualMode = false;
            this.grdList2.Required = true;
            this.grdList2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdList2.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdList2.RowHeadersVisible = false;
            this.grdList2.RowHeadersWidth = 70;
            this.grdList2.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grdList2.RowTemplate.Height = 21;
            this.grdList2.SaveColumnSize = false;
            this.grdList2.SeqFlgId = "";
            this.grdList2.ShowRowErrors = false;
            this.grdList2.Size = new System.Drawing.Size(1040, 524);
            this.grdList2.StaticMode = false;
            this.grdList2.TabIndex = 2459;
            this.grdList2.TabStop = false;
            this.grdList2.Title = "";
            this.grdList2.SelectRow += new torrelio.BaseGrid.SelectRowEventHandler(this.grdList2_SelectRow);
            this.grdList2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdList2_CellClick);
            dataGridViewCellStyleNum.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleNum.Format = "#,##0.##";
            // 
            // clm1_tana_ymd
            // 
            this.clm1_tana_ymd.HeaderText = "棚卸日";
            this.clm1_tana_ymd.Name = "tana_ymd";
            this.clm1_tana_ymd.ReadOnly = true;
            this.clm1_tana_ymd.Width = 70;
            // 
            // clm1_den_no
            // 
            this.clm1_den_no.HeaderText = "No";
            this.clm1_den_no.Name = "den_no";
            this.clm1_den_no.ReadOnly = true;
            this.clm1_den_no.Width = 40;
            // 
            // clm1_tana_dd
            // 
            this.clm1_tana_dd.HeaderText = "日";
            this.clm1_tana_dd.Name = "tana_dd";
            this.clm1_tana_dd.ReadOnly = true;
            this.clm1_tana_dd.Visible = false;
            this.clm1_tana_dd.Width = 30;
            // 
            // clm2_checkbox
            // 
            this.clm2_checkbox.HeaderText = "";
            this.clm2_checkbox.Name = "checkbox";
            this.clm2_checkbox.Visible = false;
            this.clm2_checkbox.Width = 30;
            // 
            // clm2_chg_flg
            // 
            this.clm2_chg_flg.HeaderText = "";
            this.clm2_chg_flg.Name = "chg_flg";
            this.clm2_chg_flg.ReadOnly = true;
            this.clm2_chg_flg.Visible = false;
            this.clm2_chg_flg.Width = 30;
            // 
            // clm2_hin_cd
            // 
            this.clm2_hin_cd.HeaderText = "品番";
            this.clm2_hin_cd.Name = "hin_cd";
            this.clm2_hin_cd.ReadOnly = true;
            this.clm2_hin_cd.Width = 110;
            // 
            // clm2_hin_nm
            // 
            this.clm2_hin_nm.HeaderText = "品名";
            this.clm2_hin_nm.Name = "hin_nm";
            this.clm2_hin_nm.ReadOnly = true;
            this.clm2_hin_nm.Width = 450;
            // 
            // clm2_loc_no
            // 
            this.clm2_loc_no.HeaderText = "場所";
            this.clm2_loc_no.Name = "loc_no";
            this.clm2_loc_no.ReadOnly = true;
            this.clm2_loc_no.Width = 50;
            // 
            // clm2_tana_suryo
            // 
            this.clm2_tana_suryo.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm2_tana_suryo.HeaderText = "棚卸数";
            this.clm2_tana_suryo.Name = "tana_suryo";
            this.clm2_tana_suryo.ReadOnly = true;
            this.clm2_tana_suryo.Width = 90;
            // 
            // clm2_tanka
            // 
            this.clm2_tanka.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm2_tanka.HeaderText = "単価";
            this.clm2_tanka.Name = "tanka";
            this.clm2_tanka.ReadOnly = true;
            this.clm2_tanka.Width = 90;
            // 
            // clm2_kingaku
            // 
            this.clm2_kingaku.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm2_kingaku.HeaderText = "金額";
            this.clm2_kingaku.Name = "kingaku";
            this.clm2_kingaku.ReadOnly = true;
            this.clm2_kingaku.Width = 100;
            // 
            // clm2_time_stock
            // 
            this.clm2_time_stock.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm2_time_stock.HeaderText = "在庫数";
            this.clm2_time_stock.Name = "time_stock";
            this.clm2_time_stock.ReadOnly = true;
            this.clm2_time_stock.Width = 90;
            // 
            // clm2_time_tanka
            // 
            this.clm2_time_tanka.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm2_time_tanka.HeaderText = "在庫単価";
            this.clm2_time_tanka.Name = "time_tanka";
            this.clm2_time_tanka.ReadOnly = true;
            this.clm2_time_tanka.Width = 90;
            // 
            // clm2_meisai_biko
            // 
            this.clm2_meisai_biko.HeaderText = "備考";
            this.clm2_meisai_biko.Name = "meisai_biko";
            this.clm2_meisai_biko.ReadOnly = true;
            this.clm2_meisai_biko.Width = 150;
            // 
            // clm2_syori_ymd
            // 
            this.clm2_syori_ymd.HeaderText = "処理日";
            this.clm2_syori_ymd.Name = "syori_ymd";
            this.clm2_syori_ymd.ReadOnly = true;
            this.clm2_syori_ymd.Visible = false;
            this.clm2_syori_ymd.Width = 80;
            // 
            // clm2_den_no
            // 
            this.clm2_den_no.HeaderText = "伝票No";
            this.clm2_den_no.Name = "den_no";
            this.clm2_den_no.ReadOnly = true;
            this.clm2_den_no.Width = 70;
            // 
            // lbl_listCount2
            // 
            this.lbl_listCount2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_listCount2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.lbl_listCount2.GroupId = "";
            this.lbl_listCount2.IsDynamic = false;
            this.lbl_listCount2.Location = new System.Drawing.Point(1090, 73);
            this.lbl_listCount2.MaxLength = 2147483647;
            this.lbl_listCount2.Name = "lbl_listCount2";
            this.lbl_listCount2.Prefix = "";
            this.lbl_listCount2.Size = new System.Drawing.Size(57, 13);
            this.lbl_listCount2.TabIndex = 2465;
            this.lbl_listCount2.Text = "0";
            this.lbl_listCount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_listCount2.TextKind = torrelio.ControlUtil.TextKinds.Kana;
            this.lbl_listCount2.Value = "0";
            // 
            // listCount2_label1
            // 
            this.listCount2_label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.listCount2_label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.listCount2_label1.GroupId = "";
            this.listCount2_label1.IsDynamic = false;
            this.listCount2_label1.Location = new System.Drawing.Point(1150, 73);
            this.listCount2_label1.MaxLength = 2147483647;
            this.listCount2_label1.Name = "listCount2_label1";
            this.listCount2_label1.Prefix = "";
            this.listCount2_label1.Size = new System.Drawing.Size(20, 13);
            this.listCount2_label1.TabIndex = 2466;
            this.listCount2_label1.Text = "件";
            this.listCount2_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.listCount2_label1.TextKind = torrelio.ControlUtil.TextKinds.Kana;
            this.listCount2_label1.Value = "件";
            // 
            // baseLabel6
            // 
            this.baseLabel6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.baseLabel6.GroupId = "";
            this.baseLabel6.IsDynamic = false;
            this.baseLabel6.Location = new System.Drawing.Point(103, 73);
            this.baseLabel6.MaxLength = 2147483647;
            this.baseLabel6.Name = "baseLabel6";
            this.baseLabel6.Prefix = "";
            this.baseLabel6.Size = new System.Drawing.Size(20, 13);
            this.baseLabel6.TabIndex = 2468;
            this.baseLabel6.Text = "件";
            this.baseLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.baseLabel6.TextKind = torrelio.ControlUtil.TextKinds.Kana;
            this.baseLabel6.Value = "件";
            this.baseLabel6.Visible = false;
            // 
            // chk_input_ymd
            // 
            this.chk_input_ymd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_input_ymd.AutoSize = true;
            this.chk_input_ymd.BackColorKeepFlg = false;
            this.chk_input_ymd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk_input_ymd.GroupId = "inport";
            this.chk_input_ymd.KeepBackColor = 0;
            this.chk_input_ymd.Location = new System.Drawing.Point(931, 8);
            this.chk_input_ymd.Name = "chk_input_ymd";
            this.chk_input_ymd.Size = new System.Drawing.Size(170, 19);
            this.chk_input_ymd.TabIndex = 2470;
            this.chk_input_ymd.Text = "最終更新分のみ表示";
            this.chk_input_ymd.UseVisualStyleBackColor = false;
            this.chk_input_ymd.Visible = false;
            this.chk_input_ymd.CheckedChanged += new System.EventHandler(this.chk_input_ymd_CheckedChanged);
            // 
            // btn_tok_cd
            // 
            this.btn_tok_cd.GroupId = "";
            this.btn_tok_cd.LinkObject = this.hin_cd;
            this.btn_tok_cd.Location = new System.Drawing.Point(487, 5);
            this.btn_tok_cd.Name = "btn_tok_cd";
            this.btn_tok_cd.Size = new System.Drawing.Size(30, 23);
            this.btn_tok_cd.TabIndex = 10349;
            this.btn_tok_cd.TabStop = false;
            this.btn_tok_cd.Text = "検";
            this.btn_tok_cd.UseVisualStyleBackColor = true;
            // 
            // hin_cd
            // 
            this.hin_cd.AlignManualMode = false;
            this.hin_cd.AlwaysValidateMode = false;
            this.hin_cd.AutoDefaultMode = false;
            this.hin_cd.AutoForwardMode = false;
            this.hin_cd.BackColor = System.Drawing.SystemColors.Window;
            this.hin_cd.BackColorKeepFlg = false;
            this.hin_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hin_cd.ByteMode = false;
            this.hin_cd.ChildObject = null;
            this.hin_cd.ChildValue = "";
            this.hin_cd.CodeFieldsMap = null;
            this.hin_cd.CodeHintMode = false;
            this.hin_cd.CodeKbn = "m_tokui";
            this.hin_cd.CustomInputCheck = false;
            this.hin_cd.DefaultValue = "";
            this.hin_cd.EnterKeyFlg = false;
            this.hin_cd.EnterValidateMode = false;
            this.hin_cd.ExceptChanged = false;
            this.hin_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hin_cd.GroupId = "";
            this.hin_cd.ImeManualMode = false;
            this.hin_cd.IsDynamic = false;
            this.hin_cd.KeepBackColor = 0;
            this.hin_cd.Location = new System.Drawing.Point(271, 5);
            this.hin_cd.LockReadOnlyMode = true;
            this.hin_cd.MaxValue = 2147483647;
            this.hin_cd.MinValue = -2147483648;
            this.hin_cd.Name = "hin_cd";
            this.hin_cd.NameObject = null;
            this.hin_cd.ParentCode = null;
            this.hin_cd.ParentConnectMode = false;
            this.hin_cd.Prefix = "";
            this.hin_cd.SearchId = "tok_cd";
            this.hin_cd.SearchMode = true;
            this.hin_cd.Size = new System.Drawing.Size(216, 22);
            this.hin_cd.StaticMode = false;
            this.hin_cd.TabIndex = 130;
            this.hin_cd.TextKind = torrelio.ControlUtil.TextKinds.NisugataCode;
            this.hin_cd.ToUpper = false;
            this.hin_cd.Value = "";
            // 
            // baseLabel27
            // 
            this.baseLabel27.AutoSize = true;
            this.baseLabel27.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel27.GroupId = "";
            this.baseLabel27.IsDynamic = false;
            this.baseLabel27.Location = new System.Drawing.Point(229, 9);
            this.baseLabel27.MaxLength = 2147483647;
            this.baseLabel27.Name = "baseLabel27";
            this.baseLabel27.Prefix = "";
            this.baseLabel27.Size = new System.Drawing.Size(39, 15);
            this.baseLabel27.TabIndex = 10348;
            this.baseLabel27.Text = "商品";
            this.baseLabel27.TextKind = torrelio.ControlUtil.TextKinds.Kana;
            this.baseLabel27.Value = "商品";
            // 
            // hin_nm
            // 
            this.hin_nm.AlignManualMode = false;
            this.hin_nm.AlwaysValidateMode = false;
            this.hin_nm.AutoDefaultMode = false;
            this.hin_nm.AutoForwardMode = false;
            this.hin_nm.BackColor = System.Drawing.SystemColors.Window;
            this.hin_nm.BackColorKeepFlg = false;
            this.hin_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hin_nm.ByteMode = false;
            this.hin_nm.ChildObject = null;
            this.hin_nm.ChildValue = "";
            this.hin_nm.CodeFieldsMap = null;
            this.hin_nm.CodeHintMode = false;
            this.hin_nm.CodeKbn = "";
            this.hin_nm.CustomInputCheck = false;
            this.hin_nm.DefaultValue = "";
            this.hin_nm.EnterKeyFlg = false;
            this.hin_nm.EnterValidateMode = false;
            this.hin_nm.ExceptChanged = false;
            this.hin_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hin_nm.GroupId = "";
            this.hin_nm.ImeManualMode = false;
            this.hin_nm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hin_nm.IsDynamic = false;
            this.hin_nm.KeepBackColor = 0;
            this.hin_nm.Location = new System.Drawing.Point(517, 5);
            this.hin_nm.LockReadOnlyMode = true;
            this.hin_nm.MaxValue = 2147483647;
            this.hin_nm.MinValue = -2147483648;
            this.hin_nm.Name = "hin_nm";
            this.hin_nm.NameObject = null;
            this.hin_nm.ParentCode = null;
            this.hin_nm.ParentConnectMode = false;
            this.hin_nm.Prefix = "";
            this.hin_nm.SearchId = "";
            this.hin_nm.SearchMode = true;
            this.hin_nm.Size = new System.Drawing.Size(255, 22);
            this.hin_nm.StaticMode = false;
            this.hin_nm.TabIndex = 140;
            this.hin_nm.TabStop = false;
            this.hin_nm.TextKind = torrelio.ControlUtil.TextKinds.Kanji;
            this.hin_nm.ToUpper = false;
            this.hin_nm.Value = "";
            // 
            // baseLabel9
            // 
            this.baseLabel9.AutoSize = true;
            this.baseLabel9.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel9.GroupId = "";
            this.baseLabel9.IsDynamic = false;
            this.baseLabel9.Location = new System.Drawing.Point(252, 51);
            this.baseLabel9.MaxLength = 2147483647;
            this.baseLabel9.Name = "baseLabel9";
            this.baseLabel9.Prefix = "";
            this.baseLabel9.Size = new System.Drawing.Size(79, 15);
            this.baseLabel9.TabIndex = 10345;
            this.baseLabel9.Text = "日(99 末)";
            this.baseLabel9.TextKind = torrelio.ControlUtil.TextKinds.Number;
            this.baseLabel9.Value = "日(99 末)";
            // 
            // baseLabel17
            // 
            this.baseLabel17.AutoSize = true;
            this.baseLabel17.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel17.GroupId = "inport";
            this.baseLabel17.IsDynamic = false;
            this.baseLabel17.Location = new System.Drawing.Point(4, 9);
            this.baseLabel17.MaxLength = 2147483647;
            this.baseLabel17.Name = "baseLabel17";
            this.baseLabel17.Prefix = "";
            this.baseLabel17.Size = new System.Drawing.Size(71, 15);
            this.baseLabel17.TabIndex = 10344;
            this.baseLabel17.Text = "対象年月";
            this.baseLabel17.TextKind = torrelio.ControlUtil.TextKinds.Kana;
            this.baseLabel17.Value = "対象年月";
            this.baseLabel17.Visible = false;
            // 
            // taisyo_ym
            // 
            this.taisyo_ym.AlignManualMode = false;
            this.taisyo_ym.AlwaysValidateMode = false;
            this.taisyo_ym.AutoDefaultMode = false;
            this.taisyo_ym.AutoForwardMode = false;
            this.taisyo_ym.BackColorKeepFlg = false;
            this.taisyo_ym.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.taisyo_ym.ByteMode = false;
            this.taisyo_ym.ChildObject = null;
            this.taisyo_ym.ChildValue = "";
            this.taisyo_ym.CodeFieldsMap = null;
            this.taisyo_ym.CodeHintMode = false;
            this.taisyo_ym.CodeKbn = "";
            this.taisyo_ym.CustomInputCheck = false;
            this.taisyo_ym.DefaultValue = "";
            this.taisyo_ym.EnterKeyFlg = false;
            this.taisyo_ym.EnterValidateMode = false;
            this.taisyo_ym.ExceptChanged = false;
            this.taisyo_ym.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.taisyo_ym.GroupId = "inport";
            this.taisyo_ym.ImeManualMode = false;
            this.taisyo_ym.IsDynamic = false;
            this.taisyo_ym.KeepBackColor = 0;
            this.taisyo_ym.Location = new System.Drawing.Point(76, 4);
            this.taisyo_ym.LockReadOnlyMode = false;
            this.taisyo_ym.MaxLength = 6;
            this.taisyo_ym.MaxValue = 4;
            this.taisyo_ym.MinValue = 1;
            this.taisyo_ym.Name = "taisyo_ym";
            this.taisyo_ym.NameObject = null;
            this.taisyo_ym.ParentCode = null;
            this.taisyo_ym.ParentConnectMode = false;
            this.taisyo_ym.Prefix = "";
            this.taisyo_ym.SearchId = "";
            this.taisyo_ym.SearchMode = true;
            this.taisyo_ym.Size = new System.Drawing.Size(62, 22);
            this.taisyo_ym.StaticMode = false;
            this.taisyo_ym.TabIndex = 110;
            this.taisyo_ym.Text = "yyyy/mm";
            this.taisyo_ym.TextKind = torrelio.ControlUtil.TextKinds.N_Code;
            this.taisyo_ym.ToUpper = true;
            this.taisyo_ym.Value = "yyyymm";
            this.taisyo_ym.Visible = false;
            // 
            // tana_dd
            // 
            this.tana_dd.AlignManualMode = false;
            this.tana_dd.AlwaysValidateMode = false;
            this.tana_dd.AutoDefaultMode = false;
            this.tana_dd.AutoForwardMode = false;
            this.tana_dd.BackColor = System.Drawing.SystemColors.Window;
            this.tana_dd.BackColorKeepFlg = false;
            this.tana_dd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tana_dd.ByteMode = false;
            this.tana_dd.ChildObject = null;
            this.tana_dd.ChildValue = "";
            this.tana_dd.CodeFieldsMap = null;
            this.tana_dd.CodeHintMode = false;
            this.tana_dd.CodeKbn = "";
            this.tana_dd.CustomInputCheck = false;
            this.tana_dd.DefaultValue = "";
            this.tana_dd.EnterKeyFlg = false;
            this.tana_dd.EnterValidateMode = false;
            this.tana_dd.ExceptChanged = false;
            this.tana_dd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.tana_dd.GroupId = "inport";
            this.tana_dd.ImeManualMode = false;
            this.tana_dd.IsDynamic = false;
            this.tana_dd.KeepBackColor = 0;
            this.tana_dd.Location = new System.Drawing.Point(199, 4);
            this.tana_dd.LockReadOnlyMode = false;
            this.tana_dd.MaxValue = 2147483647;
            this.tana_dd.MinValue = -2147483648;
            this.tana_dd.Name = "tana_dd";
            this.tana_dd.NameObject = null;
            this.tana_dd.ParentCode = null;
            this.tana_dd.ParentConnectMode = false;
            this.tana_dd.Prefix = "";
            this.tana_dd.SearchId = "";
            this.tana_dd.SearchMode = true;
            this.tana_dd.Size = new System.Drawing.Size(24, 22);
            this.tana_dd.StaticMode = false;
            this.tana_dd.TabIndex = 120;
            this.tana_dd.Text = "99";
            this.tana_dd.TextKind = torrelio.ControlUtil.TextKinds.Number;
            this.tana_dd.ToUpper = true;
            this.tana_dd.Value = "99";
            this.tana_dd.Visible = false;
            // 
            // baseLabel2
            // 
            this.baseLabel2.AutoSize = true;
            this.baseLabel2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.baseLabel2.GroupId = "inport";
            this.baseLabel2.IsDynamic = false;
            this.baseLabel2.Location = new System.Drawing.Point(143, 9);
            this.baseLabel2.MaxLength = 2147483647;
            this.baseLabel2.Name = "baseLabel2";
            this.baseLabel2.Prefix = "";
            this.baseLabel2.Size = new System.Drawing.Size(55, 15);
            this.baseLabel2.TabIndex = 10343;
            this.baseLabel2.Text = "棚卸日";
            this.baseLabel2.TextKind = torrelio.ControlUtil.TextKinds.Kana;
            this.baseLabel2.Value = "棚卸日";
            this.baseLabel2.Visible = false;
            // 
            // baseLabel1
            // 
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel1.GroupId = "";
            this.baseLabel1.IsDynamic = false;
            this.baseLabel1.Location = new System.Drawing.Point(5, 71);
            this.baseLabel1.MaxLength = 2147483647;
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Prefix = "";
            this.baseLabel1.Size = new System.Drawing.Size(71, 15);
            this.baseLabel1.TabIndex = 10345;
            this.baseLabel1.Text = "棚卸履歴";
            this.baseLabel1.TextKind = torrelio.ControlUtil.TextKinds.Kana;
            this.baseLabel1.Value = "棚卸履歴";
            // 
            // baseLabel3
            // 
            this.baseLabel3.AutoSize = true;
            this.baseLabel3.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel3.GroupId = "LocNo";
            this.baseLabel3.IsDynamic = false;
            this.baseLabel3.Location = new System.Drawing.Point(784, 9);
            this.baseLabel3.MaxLength = 2147483647;
            this.baseLabel3.Name = "baseLabel3";
            this.baseLabel3.Prefix = "";
            this.baseLabel3.Size = new System.Drawing.Size(31, 15);
            this.baseLabel3.TabIndex = 10350;
            this.baseLabel3.Text = "LOC";
            this.baseLabel3.TextKind = torrelio.ControlUtil.TextKinds.Kana;
            this.baseLabel3.Value = "LOC";
            // 
            // loc_no
            // 
            this.loc_no.AlignManualMode = false;
            this.loc_no.AlwaysValidateMode = false;
            this.loc_no.AutoDefaultMode = false;
            this.loc_no.AutoForwardMode = false;
            this.loc_no.BackColor = System.Drawing.SystemColors.Window;
            this.loc_no.BackColorKeepFlg = false;
            this.loc_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.loc_no.ByteMode = false;
            this.loc_no.ChildObject = null;
            this.loc_no.ChildValue = "";
            this.loc_no.CodeFieldsMap = null;
            this.loc_no.CodeHintMode = false;
            this.loc_no.CodeKbn = "m_tokui";
            this.loc_no.CustomInputCheck = false;
            this.loc_no.DefaultValue = "";
            this.loc_no.EnterKeyFlg = false;
            this.loc_no.EnterValidateMode = false;
            this.loc_no.ExceptChanged = false;
            this.loc_no.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.loc_no.GroupId = "LocNo";
            this.loc_no.ImeManualMode = false;
            this.loc_no.IsDynamic = false;
            this.loc_no.KeepBackColor = 0;
            this.loc_no.Location = new System.Drawing.Point(821, 7);
            this.loc_no.LockReadOnlyMode = true;
            this.loc_no.MaxValue = 2147483647;
            this.loc_no.MinValue = -2147483648;
            this.loc_no.Name = "loc_no";
            this.loc_no.NameObject = null;
            this.loc_no.ParentCode = null;
            this.loc_no.ParentConnectMode = false;
            this.loc_no.Prefix = "";
            this.loc_no.SearchId = "tok_cd";
            this.loc_no.SearchMode = true;
            this.loc_no.Size = new System.Drawing.Size(97, 22);
            this.loc_no.StaticMode = false;
            this.loc_no.TabIndex = 10349;
            this.loc_no.TextKind = torrelio.ControlUtil.TextKinds.NisugataCode;
            this.loc_no.ToUpper = false;
            this.loc_no.Value = "";
            this.loc_no.TextChanged += new System.EventHandler(this.loc_no_TextChanged);
            // 
            // group1
            // 
            this.group1.Controls.Add(this.rdo_st_ari);
            this.group1.Controls.Add(this.rdo_st_all);
            this.group1.Location = new System.Drawing.Point(106, 41);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(140, 45);
            this.group1.TabIndex = 10377;
            this.group1.TabStop = false;
            this.group1.Text = "在庫状況";
            this.group1.Visible = false;
            // 
            // rdo_st_ari
            // 
            this.rdo_st_ari.AutoSize = true;
            this.rdo_st_ari.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_st_ari.Location = new System.Drawing.Point(75, 20);
            this.rdo_st_ari.Name = "rdo_st_ari";
            this.rdo_st_ari.Size = new System.Drawing.Size(57, 19);
            this.rdo_st_ari.TabIndex = 100;
            this.rdo_st_ari.Text = "在庫";
            this.rdo_st_ari.UseVisualStyleBackColor = true;
            // 
            // rdo_st_all
            // 
            this.rdo_st_all.AutoSize = true;
            this.rdo_st_all.Checked = true;
            this.rdo_st_all.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_st_all.Location = new System.Drawing.Point(10, 20);
            this.rdo_st_all.Name = "rdo_st_all";
            this.rdo_st_all.Size = new System.Drawing.Size(57, 19);
            this.rdo_st_all.TabIndex = 90;
            this.rdo_st_all.TabStop = true;
            this.rdo_st_all.Text = "全て";
            this.rdo_st_all.UseVisualStyleBackColor = true;
            // 
            // baseLabel10
            // 
            this.baseLabel10.AutoSize = true;
            this.baseLabel10.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel10.GroupId = "cat_cd";
            this.baseLabel10.IsDynamic = false;
            this.baseLabel10.Location = new System.Drawing.Point(11, 12);
            this.baseLabel10.MaxLength = 2147483647;
            this.baseLabel10.Name = "baseLabel10";
            this.baseLabel10.Prefix = "";
            this.baseLabel10.Size = new System.Drawing.Size(39, 15);
            this.baseLabel10.TabIndex = 10354;
            this.baseLabel10.Text = "分類";
            this.baseLabel10.TextKind = torrelio.ControlUtil.TextKinds.Number;
            this.baseLabel10.Value = "分類";
            this.baseLabel10.Visible = false;
            // 
            // cat_cd
            // 
            this.cat_cd.AlignManualMode = false;
            this.cat_cd.AlwaysValidateMode = false;
            this.cat_cd.AutoDefaultMode = false;
            this.cat_cd.AutoForwardMode = false;
            this.cat_cd.BackColorKeepFlg = false;
            this.cat_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cat_cd.ByteMode = false;
            this.cat_cd.ChildObject = null;
            this.cat_cd.ChildValue = "";
            this.cat_cd.CodeFieldsMap = null;
            this.cat_cd.CodeHintMode = false;
            this.cat_cd.CodeKbn = "35";
            this.cat_cd.CustomInputCheck = false;
            this.cat_cd.DefaultValue = "";
            this.cat_cd.EnterKeyFlg = false;
            this.cat_cd.EnterValidateMode = false;
            this.cat_cd.ExceptChanged = false;
            this.cat_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cat_cd.GroupId = "cat_cd";
            this.cat_cd.ImeManualMode = false;
            this.cat_cd.IsDynamic = false;
            this.cat_cd.KeepBackColor = 0;
            this.cat_cd.Location = new System.Drawing.Point(51, 7);
            this.cat_cd.LockReadOnlyMode = true;
            this.cat_cd.MaxValue = 2147483647;
            this.cat_cd.MinValue = -2147483648;
            this.cat_cd.Name = "cat_cd";
            this.cat_cd.NameObject = this.cat_nm;
            this.cat_cd.ParentCode = null;
            this.cat_cd.ParentConnectMode = false;
            this.cat_cd.Prefix = "";
            this.cat_cd.SearchId = "";
            this.cat_cd.SearchMode = true;
            this.cat_cd.Size = new System.Drawing.Size(25, 22);
            this.cat_cd.StaticMode = false;
            this.cat_cd.TabIndex = 10353;
            this.cat_cd.Text = "99";
            this.cat_cd.TextKind = torrelio.ControlUtil.TextKinds.NisugataCode;
            this.cat_cd.ToUpper = false;
            this.cat_cd.Value = "99";
            this.cat_cd.Visible = false;
            // 
            // cat_nm
            // 
            this.cat_nm.AlignManualMode = false;
            this.cat_nm.AlwaysValidateMode = false;
            this.cat_nm.AutoDefaultMode = false;
            this.cat_nm.AutoForwardMode = false;
            this.cat_nm.BackColorKeepFlg = false;
            this.cat_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cat_nm.ByteMode = false;
            this.cat_nm.ChildObject = null;
            this.cat_nm.ChildValue = "";
            this.cat_nm.CodeFieldsMap = null;
            this.cat_nm.CodeHintMode = false;
            this.cat_nm.CodeKbn = "";
            this.cat_nm.CustomInputCheck = false;
            this.cat_nm.DefaultValue = "";
            this.cat_nm.EnterKeyFlg = false;
            this.cat_nm.EnterValidateMode = false;
            this.cat_nm.ExceptChanged = false;
            this.cat_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cat_nm.GroupId = "cat_cd";
            this.cat_nm.ImeManualMode = false;
            this.cat_nm.IsDynamic = false;
            this.cat_nm.KeepBackColor = 0;
            this.cat_nm.Location = new System.Drawing.Point(106, 7);
            this.cat_nm.LockReadOnlyMode = false;
            this.cat_nm.MaxLength = 2147483647;
            this.cat_nm.MaxValue = 2147483647;
            this.cat_nm.MinValue = -2147483648;
            this.cat_nm.Name = "cat_nm";
            this.cat_nm.NameObject = null;
            this.cat_nm.ParentCode = null;
            this.cat_nm.ParentConnectMode = false;
            this.cat_nm.Prefix = "";
            this.cat_nm.ReadOnly = true;
            this.cat_nm.SearchId = "";
            this.cat_nm.SearchMode = true;
            this.cat_nm.Size = new System.Drawing.Size(230, 22);
            this.cat_nm.StaticMode = false;
            this.cat_nm.TabIndex = 10355;
            this.cat_nm.TabStop = false;
            this.cat_nm.TextKind = torrelio.ControlUtil.TextKinds.Kana;
            this.cat_nm.ToUpper = false;
            this.cat_nm.Value = "";
            this.cat_nm.Visible = false;
            // 
            // btn_cat_cd
            // 
            this.btn_cat_cd.CodeKbn = "";
            this.btn_cat_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cat_cd.GroupId = "cat_cd";
            this.btn_cat_cd.LinkObject = this.cat_cd;
            this.btn_cat_cd.Location = new System.Drawing.Point(76, 7);
            this.btn_cat_cd.Name = "btn_cat_cd";
            this.btn_cat_cd.ParentCode = null;
            this.btn_cat_cd.Size = new System.Drawing.Size(30, 22);
            this.btn_cat_cd.TabIndex = 10356;
            this.btn_cat_cd.TabStop = false;
            this.btn_cat_cd.Text = "▼";
            this.btn_cat_cd.UseVisualStyleBackColor = true;
            this.btn_cat_cd.Visible = false;
            // 
            // pnl_cond
            // 
            this.pnl_cond.Controls.Add(this.btn_cat_cd);
            this.pnl_cond.Controls.Add(this.cat_nm);
            this.pnl_cond.Controls.Add(this.cat_cd);
            this.pnl_cond.Controls.Add(this.baseLabel10);
            this.pnl_cond.Location = new System.Drawing.Point(257, 51);
            this.pnl_cond.Name = "pnl_cond";
            this.pnl_cond.Size = new System.Drawing.Size(538, 38);
            this.pnl_cond.TabIndex = 10376;
            // 
            // baseLabel12
            // 
            this.baseLabel12.AutoSize = true;
            this.baseLabel12.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel12.GroupId = "syori_YMD";
            this.baseLabel12.IsDynamic = false;
            this.baseLabel12.Location = new System.Drawing.Point(1035, 35);
            this.baseLabel12.MaxLength = 2147483647;
            this.baseLabel12.Name = "baseLabel12";
            this.baseLabel12.Prefix = "";
            this.baseLabel12.Size = new System.Drawing.Size(23, 15);
            this.baseLabel12.TabIndex = 10492;
            this.baseLabel12.Text = "～";
            this.baseLabel12.TextKind = torrelio.ControlUtil.TextKinds.Kana;
            this.baseLabel12.Value = "～";
            this.baseLabel12.Visible = false;
            // 
            // syori_ymd_to
            // 
            this.syori_ymd_to.AlignManualMode = false;
            this.syori_ymd_to.AlwaysValidateMode = false;
            this.syori_ymd_to.AutoDefaultMode = false;
            this.syori_ymd_to.AutoForwardMode = false;
            this.syori_ymd_to.BackColorKeepFlg = true;
            this.syori_ymd_to.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.syori_ymd_to.ByteMode = false;
            this.syori_ymd_to.ChildObject = null;
            this.syori_ymd_to.ChildValue = "";
            this.syori_ymd_to.CodeFieldsMap = null;
            this.syori_ymd_to.CodeHintMode = false;
            this.syori_ymd_to.CodeKbn = "";
            this.syori_ymd_to.CustomInputCheck = false;
            this.syori_ymd_to.DefaultValue = "";
            this.syori_ymd_to.EnterKeyFlg = false;
            this.syori_ymd_to.EnterValidateMode = false;
            this.syori_ymd_to.ExceptChanged = false;
            this.syori_ymd_to.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syori_ymd_to.GroupId = "syori_YMD";
            this.syori_ymd_to.ImeManualMode = false;
            this.syori_ymd_to.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.syori_ymd_to.IsDynamic = false;
            this.syori_ymd_to.KeepBackColor = -1;
            this.syori_ymd_to.Location = new System.Drawing.Point(1060, 30);
            this.syori_ymd_to.LockReadOnlyMode = true;
            this.syori_ymd_to.MaxValue = 2147483647;
            this.syori_ymd_to.MinValue = -2147483648;
            this.syori_ymd_to.Name = "syori_ymd_to";
            this.syori_ymd_to.NameObject = null;
            this.syori_ymd_to.ParentCode = null;
            this.syori_ymd_to.ParentConnectMode = false;
            this.syori_ymd_to.Prefix = "";
            this.syori_ymd_to.SearchId = "";
            this.syori_ymd_to.SearchMode = true;
            this.syori_ymd_to.Size = new System.Drawing.Size(90, 22);
            this.syori_ymd_to.StaticMode = false;
            this.syori_ymd_to.TabIndex = 10488;
            this.syori_ymd_to.TextKind = torrelio.ControlUtil.TextKinds.Date;
            this.syori_ymd_to.ToUpper = false;
            this.syori_ymd_to.Value = "";
            this.syori_ymd_to.Visible = false;
            // 
            // calendarButton1
            // 
            this.calendarButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.calendarButton1.GroupId = "syori_YMD";
            this.calendarButton1.LinkControl = this.syori_ymd_to;
            this.calendarButton1.LinkObject = null;
            this.calendarButton1.Location = new System.Drawing.Point(1150, 30);
            this.calendarButton1.Name = "calendarButton1";
            this.calendarButton1.Size = new System.Drawing.Size(28, 23);
            this.calendarButton1.TabIndex = 10491;
            this.calendarButton1.TabStop = false;
            this.calendarButton1.Text = "▼";
            this.calendarButton1.UseVisualStyleBackColor = false;
            this.calendarButton1.Visible = false;
            // 
            // syori_ymd_fr
            // 
            this.syori_ymd_fr.AlignManualMode = false;
            this.syori_ymd_fr.AlwaysValidateMode = false;
            this.syori_ymd_fr.AutoDefaultMode = false;
            this.syori_ymd_fr.AutoForwardMode = false;
            this.syori_ymd_fr.BackColorKeepFlg = true;
            this.syori_ymd_fr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.syori_ymd_fr.ByteMode = false;
            this.syori_ymd_fr.ChildObject = null;
            this.syori_ymd_fr.ChildValue = "";
            this.syori_ymd_fr.CodeFieldsMap = null;
            this.syori_ymd_fr.CodeHintMode = false;
            this.syori_ymd_fr.CodeKbn = "";
            this.syori_ymd_fr.CustomInputCheck = false;
            this.syori_ymd_fr.DefaultValue = "";
            this.syori_ymd_fr.EnterKeyFlg = false;
            this.syori_ymd_fr.EnterValidateMode = false;
            this.syori_ymd_fr.ExceptChanged = false;
            this.syori_ymd_fr.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.syori_ymd_fr.GroupId = "syori_YMD";
            this.syori_ymd_fr.ImeManualMode = false;
            this.syori_ymd_fr.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.syori_ymd_fr.IsDynamic = false;
            this.syori_ymd_fr.KeepBackColor = -1;
            this.syori_ymd_fr.Location = new System.Drawing.Point(915, 30);
            this.syori_ymd_fr.LockReadOnlyMode = true;
            this.syori_ymd_fr.MaxValue = 2147483647;
            this.syori_ymd_fr.MinValue = -2147483648;
            this.syori_ymd_fr.Name = "syori_ymd_fr";
            this.syori_ymd_fr.NameObject = null;
            this.syori_ymd_fr.ParentCode = null;
            this.syori_ymd_fr.ParentConnectMode = false;
            this.syori_ymd_fr.Prefix = "";
            this.syori_ymd_fr.SearchId = "";
            this.syori_ymd_fr.SearchMode = true;
            this.syori_ymd_fr.Size = new System.Drawing.Size(90, 22);
            this.syori_ymd_fr.StaticMode = false;
            this.syori_ymd_fr.TabIndex = 10487;
            this.syori_ymd_fr.TextKind = torrelio.ControlUtil.TextKinds.Date;
            this.syori_ymd_fr.ToUpper = false;
            this.syori_ymd_fr.Value = "";
            this.syori_ymd_fr.Visible = false;
            // 
            // calendarButton2
            // 
            this.calendarButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.calendarButton2.GroupId = "syori_YMD";
            this.calendarButton2.LinkControl = this.syori_ymd_fr;
            this.calendarButton2.LinkObject = null;
            this.calendarButton2.Location = new System.Drawing.Point(1005, 30);
            this.calendarButton2.Name = "calendarButton2";
            this.calendarButton2.Size = new System.Drawing.Size(28, 23);
            this.calendarButton2.TabIndex = 10490;
            this.calendarButton2.TabStop = false;
            this.calendarButton2.Text = "▼";
            this.calendarButton2.UseVisualStyleBackColor = false;
            this.calendarButton2.Visible = false;
            // 
            // baseLabel13
            // 
            this.baseLabel13.AutoSize = true;
            this.baseLabel13.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel13.GroupId = "syori_YMD";
            this.baseLabel13.IsDynamic = false;
            this.baseLabel13.Location = new System.Drawing.Point(855, 35);
            this.baseLabel13.MaxLength = 2147483647;
            this.baseLabel13.Name = "baseLabel13";
            this.baseLabel13.Prefix = "";
            this.baseLabel13.Size = new System.Drawing.Size(55, 15);
            this.baseLabel13.TabIndex = 10489;
            this.baseLabel13.Text = "棚卸日";
            this.baseLabel13.TextKind = torrelio.ControlUtil.TextKinds.Kana;
            this.baseLabel13.Value = "棚卸日";
            this.baseLabel13.Visible = false;
            // 
            // BASV0612
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 662);
            this.Controls.Add(this.baseLabel12);
            this.Controls.Add(this.syori_ymd_to);
            this.Controls.Add(this.calendarButton1);
            this.Controls.Add(this.syori_ymd_fr);
            this.Controls.Add(this.calendarButton2);
            this.Controls.Add(this.baseLabel13);
            this.Controls.Add(this.btn_tok_cd);
            this.Controls.Add(this.group1);
            this.Controls.Add(this.baseLabel27);
            this.Controls.Add(this.baseLabel1);
            this.Controls.Add(this.hin_nm);
            this.Controls.Add(this.baseLabel6);
            this.Controls.Add(this.hin_cd);
            this.Controls.Add(this.lbl_listCount1);
            this.Controls.Add(this.baseLabel3);
            this.Controls.Add(this.pnl_cond);
            this.Controls.Add(this.loc_no);
            this.Controls.Add(this.baseLabel9);
            this.Controls.Add(this.chk_input_ymd);
            this.Controls.Add(this.baseLabel17);
            this.Controls.Add(this.taisyo_ym);
            this.Controls.Add(this.pnlfooter);
            this.Controls.Add(this.tana_dd);
            this.Controls.Add(this.listCount2_label1);
            this.Controls.Add(this.baseLabel2);
            this.Controls.Add(this.lbl_listCount2);
            this.Controls.Add(this.grdList2);
            this.Controls.Add(this.grdList);
            this.KeyPreview = true;
            this.Name = "BASV0612";
            this.SelectMode = false;
            this.Text = "棚卸管理";
            this.ItemSearch += new torrelio.BaseForm.ItemSearchEventHandler(this.BASV0612_ItemSearch);
            this.Dispatch += new torrelio.BaseForm.DispatchEventHandler(this.BASV0612_Dispatch);
            this.Load += new System.EventHandler(this.BASV0612_Load);
            this.pnlfooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList2)).EndInit();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.pnl_cond.ResumeLayout(false);
            this.pnl_cond.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlfooter;
        private BaseButton btnF12;
        internal BaseGrid grdList;
        internal BaseGrid grdList2;
        private BaseButton btnF04;
        private BaseLabel listCount2_label1;
        private BaseLabel lbl_listCount2;
        private BaseLabel baseLabel6;
        private BaseLabel lbl_listCount1;
        private BaseButton btnF02;
        private BaseCheckBox chk_input_ymd;
        private BaseLabel baseLabel9;
        private BaseLabel baseLabel17;
        private BaseTextBox taisyo_ym;
        private BaseTextBox tana_dd;
        private BaseLabel baseLabel2;
        private SearchButton btn_tok_cd;
        private BaseTextBox hin_cd;
        private BaseLabel baseLabel27;
        private BaseTextBox hin_nm;
        private BaseButton btnF01;
        private BaseLabel baseLabel1;
        private BaseButton btnF03;
        private BaseButton btnSF02;
        private BaseLabel baseLabel3;
        private BaseTextBox loc_no;
        private BaseButton btnSF03;
        private System.Windows.Forms.GroupBox group1;
        private System.Windows.Forms.RadioButton rdo_st_ari;
        private System.Windows.Forms.RadioButton rdo_st_all;
        private BaseLabel baseLabel10;
        private BaseTextBox cat_cd;
        private BaseTextBox cat_nm;
        private CodeListButton btn_cat_cd;
        private System.Windows.Forms.Panel pnl_cond;
        private BaseLabel baseLabel12;
        private BaseTextBox syori_ymd_to;
        private CalendarButton calendarButton1;
        private BaseTextBox syori_ymd_fr;
        private CalendarButton calendarButton2;
        private BaseLabel baseLabel13;
        private BaseButton btnF09;
        private BaseButton btnF10;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm1_tana_ymd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm1_den_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm1_tana_dd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clm2_checkbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm2_chg_flg;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm2_hin_cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm2_hin_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm2_loc_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm2_tana_suryo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm2_tanka;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm2_kingaku;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm2_time_stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm2_time_tanka;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm2_meisai_biko;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm2_syori_ymd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm2_den_no;
    }
}
