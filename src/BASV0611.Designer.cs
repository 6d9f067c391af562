using System;
using System.Windows.Forms;
using System.Drawing;
using jp.co.fenvavik.commons.util;
using torrelioCommon = jp.co.fenvavik.commons.util;

namespace torrelio
{
	/// <summary>
	/// BASV0611 の概要の説明です。
	/// </summary>
	public class BASV0611 : BaseSearchForm
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private Panel pnlfooter;
        private BaseButton btnF12;
        private BaseLabel baseLabel1;
        private BaseTextBox hin_cd;
        private BaseGrid grdList;
        private DataGridViewTextBoxColumn ddoutou_kbn;
        private DataGridViewTextBoxColumn dkbn_naiyo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_ymd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_nyuko_su;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_syuko_su;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_time_stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_tor_kbn_key;
        private BaseTextBox hin_nm;
        private BaseButton btnSF02;
		BASV0611Logic logic;

        /**
		 * コンストラクタ
		 * 
		 * @param  なし
		 */
		public BASV0611()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			logic = new BASV0611Logic(this);
        }

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlfooter = new System.Windows.Forms.Panel();
            this.btnSF02 = new torrelio.BaseButton();
            this.btnF12 = new torrelio.BaseButton();
            this.baseLabel1 = new torrelio.BaseLabel();
            this.hin_cd = new torrelio.BaseTextBox();
            this.grdList = new torrelio.BaseGrid();
            this.ddoutou_kbn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dkbn_naiyo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleNum = new System.Windows.Forms.DataGridViewCellStyle();
            this.clm_ymd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_nyuko_su = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_syuko_su = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_time_stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_tor_kbn_key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hin_nm = new torrelio.BaseTextBox();
            this.pnlfooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlfooter
            // 
            this.pnlfooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlfooter.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pnlfooter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlfooter.Controls.Add(this.btnSF02);
            this.pnlfooter.Controls.Add(this.btnF12);
            this.pnlfooter.Location = new System.Drawing.Point(0, 520);
            this.pnlfooter.Name = "pnlfooter";
            this.pnlfooter.Size = new System.Drawing.Size(909, 41);
            this.pnlfooter.TabIndex = 900;
            // 
            // btnF12
            // 
            this.btnF12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnF12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF12.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
            this.btnF12.GroupId = "1";
            this.btnF12.Location = new System.Drawing.Point(805, 3);
            this.btnF12.Name = "btnF12";
            this.btnF12.NoCheckFlg = false;
            this.btnF12.Size = new System.Drawing.Size(97, 30);
            this.btnF12.TabIndex = 135;
            this.btnF12.Text = "F12:終了";
            this.btnF12.UseVisualStyleBackColor = false;
            this.btnF12.Click += new System.EventHandler(this.btnF12_Click);
            // 
            // baseLabel1
            // 
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel1.GroupId = "";
            this.baseLabel1.IsDynamic = false;
            this.baseLabel1.Location = new System.Drawing.Point(5, 5);
            this.baseLabel1.MaxLength = 2147483647;
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Prefix = "";
            this.baseLabel1.Size = new System.Drawing.Size(71, 15);
            this.baseLabel1.TabIndex = 10457;
            this.baseLabel1.Text = "品　　番";
            this.baseLabel1.TextKind = ControlUtil.TextKinds.総称DATETIME型;
            this.baseLabel1.Value = "品　　番";
            // 
            // hin_cd
            // 
            this.hin_cd.AlignManualMode = false;
            this.hin_cd.AlwaysValidateMode = false;
            this.hin_cd.AutoDefaultMode = false;
            this.hin_cd.AutoForwardMode = false;
            this.hin_cd.BackColorKeepFlg = false;
            this.hin_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hin_cd.ByteMode = false;
            this.hin_cd.ChildObject = null;
            this.hin_cd.ChildValue = "";
            this.hin_cd.CodeFieldsMap = null;
            this.hin_cd.CodeHintMode = false;
            this.hin_cd.CodeKbn = "";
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
            this.hin_cd.Location = new System.Drawing.Point(80, 0);
            this.hin_cd.LockReadOnlyMode = false;
            this.hin_cd.MaxValue = 2147483647;
            this.hin_cd.MinValue = -2147483648;
            this.hin_cd.Name = "hin_cd";
            this.hin_cd.NameObject = null;
            this.hin_cd.ParentCode = null;
            this.hin_cd.ParentConnectMode = false;
            this.hin_cd.Prefix = "";
            this.hin_cd.ReadOnly = true;
            this.hin_cd.SearchId = "";
            this.hin_cd.SearchMode = true;
            this.hin_cd.Size = new System.Drawing.Size(165, 22);
            this.hin_cd.StaticMode = false;
            this.hin_cd.TabIndex = 20;
            this.hin_cd.Text = "12345678901234567%";
            this.hin_cd.TextKind = ControlUtil.TextKinds.総称DATETIME型;
            this.hin_cd.ToUpper = false;
            this.hin_cd.Value = "12345678901234567%";
            // 
            // grdList
            // 
            this.grdList.AllowBlank = false;
            this.grdList.AllowUserToAddRows = false;
            this.grdList.AllowUserToDeleteRows = false;
            this.grdList.AllowUserToResizeColumns = false;
            this.grdList.AllowUserToResizeRows = false;
            this.grdList.AlwaysEntryMode = false;
            this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdList.AutoNewRow = false;
            this.grdList.CellDirtyHandled = false;
            this.grdList.ChangedEventMode = false;
            this.grdList.CheckboxId = "checkbox";
            this.grdList.ChgFlgId = "chg_flg";
            this.grdList.ColorManualFlg = false;
            this.grdList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.grdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_ymd,
            this.ddoutou_kbn,
            this.dkbn_naiyo,
            this.clm_nyuko_su,
            this.clm_syuko_su,
            this.clm_time_stock,
            this.clm_tor_kbn_key});
            this.grdList.ConfigFormId = "";
            this.grdList.CountObject = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdList.DefaultCellStyle = dataGridViewCellStyle1;
            this.grdList.DeleteInsertMode = false;
            this.grdList.EditKeepMode = false;
            this.grdList.EnterKeyNormalMode = false;
            this.grdList.FocusReadOnlyMode = false;
            this.grdList.ForwardStrictHelperButton = null;
            this.grdList.ForwardStrictMode = false;
            this.grdList.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grdList.KeyChangeableMode = false;
            this.grdList.KeySeparator = "";
            this.grdList.Location = new System.Drawing.Point(5, 25);
            this.grdList.LockBackColor = System.Drawing.Color.White;
            this.grdList.Name = "grdList";
            this.grdList.ReadOnly = true;
            this.grdList.RecFlgId = "rec_flg";
            this.grdList.RegistManualMode = false;
            this.grdList.Required = true;
            this.grdList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdList.RowHeadersVisible = false;
            this.grdList.RowHeadersWidth = 70;
            this.grdList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grdList.RowTemplate.Height = 24;
            this.grdList.SaveColumnSize = false;
            this.grdList.SeqFlgId = "";
            this.grdList.ShowRowErrors = false;
            this.grdList.Size = new System.Drawing.Size(900, 490);
            this.grdList.StaticMode = false;
            this.grdList.TabIndex = 10458;
            // 
            // ddoutou_kbn
            // 
            this.ddoutou_kbn.HeaderText = "区分";
            this.ddoutou_kbn.Name = "ddoutou_kbn";
            this.ddoutou_kbn.ReadOnly = true;
            this.ddoutou_kbn.Width = 120;
            // 
            // dkbn_naiyo
            // 
            this.dkbn_naiyo.HeaderText = "区分説明";
            this.dkbn_naiyo.Name = "dkbn_naiyo";
            this.dkbn_naiyo.ReadOnly = true;
            this.dkbn_naiyo.Width = 250;
            dataGridViewCellStyleNum.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleNum.Format = "#,##0.##";
            // 
            // clm_ymd
            // 
            this.clm_ymd.HeaderText = "日付";
            this.clm_ymd.Name = "ymd";
            this.clm_ymd.ReadOnly = true;
            this.clm_ymd.Width = 90;
            // 
            // clm_nyuko_su
            // 
            this.clm_nyuko_su.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_nyuko_su.HeaderText = "入庫数";
            this.clm_nyuko_su.Name = "nyuko_su";
            this.clm_nyuko_su.ReadOnly = true;
            this.clm_nyuko_su.Width = 100;
            // 
            // clm_syuko_su
            // 
            this.clm_syuko_su.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_syuko_su.HeaderText = "出庫数";
            this.clm_syuko_su.Name = "syuko_su";
            this.clm_syuko_su.ReadOnly = true;
            this.clm_syuko_su.Width = 100;
            // 
            // clm_time_stock
            // 
            this.clm_time_stock.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_time_stock.HeaderText = "在庫数";
            this.clm_time_stock.Name = "time_stock";
            this.clm_time_stock.ReadOnly = true;
            this.clm_time_stock.Width = 100;
            // 
            // clm_tor_kbn_key
            // 
            this.clm_tor_kbn_key.HeaderText = "取引区分";
            this.clm_tor_kbn_key.Name = "tor_kbn_key";
            this.clm_tor_kbn_key.ReadOnly = true;
            this.clm_tor_kbn_key.Visible = false;
            this.clm_tor_kbn_key.Width = 40;
            // 
            // hin_nm
            // 
            this.hin_nm.AlignManualMode = false;
            this.hin_nm.AlwaysValidateMode = false;
            this.hin_nm.AutoDefaultMode = false;
            this.hin_nm.AutoForwardMode = false;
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
            this.hin_nm.IsDynamic = false;
            this.hin_nm.KeepBackColor = 0;
            this.hin_nm.Location = new System.Drawing.Point(250, 0);
            this.hin_nm.LockReadOnlyMode = true;
            this.hin_nm.MaxLength = 12;
            this.hin_nm.MaxValue = 2147483647;
            this.hin_nm.MinValue = -2147483648;
            this.hin_nm.Name = "hin_nm";
            this.hin_nm.NameObject = null;
            this.hin_nm.ParentCode = null;
            this.hin_nm.ParentConnectMode = false;
            this.hin_nm.Prefix = "";
            this.hin_nm.ReadOnly = true;
            this.hin_nm.SearchId = "";
            this.hin_nm.SearchMode = true;
            this.hin_nm.Size = new System.Drawing.Size(410, 22);
            this.hin_nm.StaticMode = false;
            this.hin_nm.TabIndex = 10459;
            this.hin_nm.Text = "12345678,%AA-BB%";
            this.hin_nm.TextKind = ControlUtil.TextKinds.V2002;
            this.hin_nm.ToUpper = false;
            this.hin_nm.Value = "12345678,%AA-BB%";
            // 
            // btnSF02
            // 
            this.btnSF02.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSF02.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSF02.ForeColor = System.Drawing.Color.Purple;
            this.btnSF02.GroupId = "1";
            this.btnSF02.Location = new System.Drawing.Point(5, 3);
            this.btnSF02.Name = "btnSF02";
            this.btnSF02.NoCheckFlg = false;
            this.btnSF02.Size = new System.Drawing.Size(105, 30);
            this.btnSF02.TabIndex = 10294;
            this.btnSF02.TabStop = false;
            this.btnSF02.Text = "SF2:EXCEL出力";
            this.btnSF02.UseVisualStyleBackColor = false;
            this.btnSF02.Click += new System.EventHandler(this.btnSF02_Click);
            // 
            // BASV0611
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 561);
            this.Controls.Add(this.hin_nm);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.baseLabel1);
            this.Controls.Add(this.hin_cd);
            this.Controls.Add(this.pnlfooter);
            this.KeyPreview = true;
            this.Name = "BASV0611";
            this.Text = "入出庫履歴";
            this.Dispatch += new torrelio.BaseForm.DispatchEventHandler(this.BASV0611_Dispatch);
            this.Load += new System.EventHandler(this.BASV0611_Load);
            this.pnlfooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// 初期表示時の処理です。
		/// </summary>
		/// <param name="sender">このイベントのソース。</param>
		/// <param name="e">イベント データを格納している EventArgs。</param>
		private void BASV0611_Load(object sender, System.EventArgs e)
		{
			try
			{
				logic.init();
			}
			catch (Exception ex)
			{
				this.parseError(ex);
			}
		}

		/// <summary>
		/// F12:終了イベント
		/// </summary>
		/// <param name="sender">
		/// このイベントのソース。
		/// </param>
		/// <param name="e">
		/// イベント データを格納している EventArgs
		/// </param>
		private void btnF12_Click(object sender, System.EventArgs e)
		{
			try
			{
				logic.procF12();
			}
			catch	(Exception ex)
			{
				this.parseError(ex);
			}
		}

        /// <summary>
        /// 他画面に戻ってくるときの処理
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void BASV0611_Dispatch(System.Object sender, torrelio.DispatchEventArgs e)
        {
            try
            {
                logic.dispatch(e.paramAry);
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }
        private void btnLinkAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                logic.insertLink();
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }

        private void btnLinkDel_Click(object sender, System.EventArgs e)
        {
            try
            {
                logic.deleteLink();
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }

        private void btnLinkAddMulti_Click(object sender, System.EventArgs e)
        {
            try
            {
                logic.insertLinkMulti();
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }

        private void grdList_ItemCheck(object sender, torrelio.GridItemCheckEventArgs e)
        {
            try
            {
                logic.doListItemCheck(e);
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }

        private void btnSF02_Click(object sender, EventArgs e)
        {
            try
            {
                logic.export();
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }
    }
}
