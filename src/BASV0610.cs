/*
 * Builds the inventory inquiry screen: a list form whose grid shows stock per item and lets the
 * user type a changed stock quantity and new location code per row. The constructor lays out the
 * controls, makes the grid editable and creates a BASV0610Logic bound to this form. Every event
 * handler only forwards to that logic object inside a try block, and any exception goes to
 * parseError. The radio buttons and both check boxes re-run the search. The footer buttons save
 * changes, export, import or show the history. Values returned by a child screen come back through
 * the Dispatch event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PackageBase;
using PackageBase.Components;
using PackageBase.Forms;
using PackageBase.Dialogs;
using PackageBase.Grids;
using PackageBase.Procedure;
using PackageBase.Models;
using PackageBase.SubForms;
using PackageBase.SubForms.SearchList;


namespace torrelio {
    /// <summary>
    /// 在庫照会画面
    /// </summary>
    public class BASV0610 : ViewListForm {
        /// <summary>
        /// Has zero width and TabStop off, so it takes no space on screen and Tab skips it. It
        /// accepts one upper-cased character in the range 1 to 4. like2 is set up the same way.
        /// </summary>
        private BaseTextBox like1;
        private BaseTextBox like2;
        private BaseTextBox hin_nm;
        private BaseTextBox jan_cd;
        private BaseLabel baseLabel17;
        private BaseLabel baseLabel1;
        private BaseLabel baseLabel2;
        private CodeListButton btn_mst_kbn;
        private BaseTextBox brand_cd;
        private BaseTextBox hin_cd;
        private BaseLabel baseLabel3;
        private System.Windows.Forms.GroupBox group1;
        private System.Windows.Forms.RadioButton rdo_st_ari;
        private System.Windows.Forms.RadioButton rdo_st_all;
        private CodeListButton codeListButton3;
        private BaseTextBox hin_sts;
        private BaseTextBox hin_sts_nm;
        private BaseLabel baseLabel12;
        private CodeListButton codeListButton2;
        private BaseTextBox price_kbn;
        private BaseTextBox price_kbn_nm;
        private BaseLabel baseLabel4;
        private CodeListButton codeListButton1;
        private BaseTextBox cat_cd;
        private BaseTextBox cat_nm;
        private BaseLabel baseLabel8;
        private BaseTextBox brand_nm;
        private CodeListButton codeListButton4;
        private BaseTextBox dcat_cd;
        private BaseTextBox dcat_nm;
        private BaseButton btnSF01;
        private BaseLabel baseLabel5;
        private BaseTextBox loc_no;
        private BaseTextBox loc_nm;
        private CodeListButton codeListButton5;
        private BaseButton btnSF02;
        private SearchButton btn_tok_cd;
        private BaseTextBox tok_cd;
        private BaseLabel baseLabel27;
        private BaseTextBox tok_nm;
        private BaseCheckBox minus_flg;
        private BaseCheckBox hacyu_taisyo_flg;
        private BaseButton btnF08;
        private BaseButton btnSF03;
        private BaseTextBox tana_ymd;
        private CalendarButton calendarButton2;
        private BaseLabel baseLabel6;
        private BaseTextBox hin_loc_no;
        private BaseLabel baseLabel7;
        /// <summary>
        /// Hidden at design time, as is clm_chg_flg below.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn clm_checkbox;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_chg_flg;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_cat_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_hin_sts_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_hin_cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_hin_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_tani;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_iri_su;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_iri_tani;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_tanka;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_stanka;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_htanka;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_loc_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_loc_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_hin_loc_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_now_stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_now_ztanka;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_goukei_kingaku;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_jucyu_zan;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_hacyu_zan;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_yotei_stock;
        /// <summary>
        /// Besides the hidden check box column, this and clm_chg_loc_no are the only columns not
        /// marked ReadOnly. With the grid itself editable, these two are the only visible cells the
        /// user can change.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_chg_stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_chg_loc_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_chg_loc_nm;

        public BASV0610()
        {
            // Runs before the logic object is created, so the logic receives a form whose controls
            // already exist.
            InitializeComponent();

            // グリッド編集可能設定
            this.grdList.ChangedEventMode = true;
            // Without this the editable change columns could not be typed into, whatever their own
            // ReadOnly setting.
            this.grdList.ReadOnly = false;
            grdList.LockBackColor = global::GlobalInf.getSystemColor("cyan");

            // 画面ロジッククラスの作成
            this.logic = new BASV0610Logic(this);
        }

        /// <summary>
        /// Disptachイベント
        /// 子画面から戻ってきた時に動作する
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">子画面からの戻り値</param>
        private void BASV0610_Dispatch(object sender, DispatchEventArgs e)
        {
            // The logic receives the child screen's return values as e.paramAry.
            try
            {
                ((BASV0610Logic)this.logic).dispatch(e.paramAry);
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }
        /// <summary>
        ///  在庫状況ラジオ変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdo_st_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Switching the radio group raises CheckedChanged twice, once for the button
                // losing the check and once for the one gaining it. For example, going from 全て to
                // 在庫 fires rdo_st_all with Checked false, which is skipped, and then rdo_st_ari
                // with Checked true, which searches. This check keeps it to one search per switch.
                if (((System.Windows.Forms.RadioButton)sender).Checked)
                {
                    ((ViewListLogic)logic).searchNoCheck();
                }
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }

        /// <summary>
        /// SF1 hands the edited change columns to the logic for saving.
        /// </summary>
        private void btnSF01_Click(object sender, EventArgs e)
        {
            try
            {
                ((BASV0610Logic)this.logic).changeStock();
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
                ((BASV0610Logic)this.logic).export();

            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }

        /// <summary>
        /// Wired to both minus_flg and hacyu_taisyo_flg. Ticking or clearing either one searches
        /// again. Both boxes are hidden at design time.
        /// </summary>
        private void minus_flg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ((ViewListLogic)logic).searchNoCheck();
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }

        private void btnF08_Click(object sender, EventArgs e)
        {
            try
            {
                ((BASV0610Logic)this.logic).showRireki();

            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }
        /// <summary>
        /// btnSF03 is hidden at design time, so this handler only runs once something makes the
        /// button visible.
        /// </summary>
        private void btnSF03_Click(object sender, EventArgs e)
        {
            try
            {
                ((BASV0610Logic)this.logic).import();

            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }

        /// <summary>
        /// Creates the controls, suspends layout, places them and resumes layout at the end.
        /// Without the resume, the panels would not lay out their children. Footer buttons btnF01,
        /// btnF09 and btnF10 are hidden, and btnF05 and btnF06 are moved. The numeric columns share
        /// one right-aligned style with format "#,##0.##", so 1234.5 shows as "1,234.5" and 1234 as
        /// "1,234".
        /// </summary>
        private void InitializeComponent()
        {
            this.like1 = new BaseTextBox();
            this.like2 = new BaseTextBox();
            this.hin_nm = new BaseTextBox();
            this.jan_cd = new BaseTextBox();
            this.baseLabel17 = new BaseLabel();
            this.baseLabel1 = new BaseLabel();
            this.baseLabel2 = new BaseLabel();
            this.btn_mst_kbn = new CodeListButton();
            this.brand_cd = new BaseTextBox();
            this.brand_nm = new BaseTextBox();
            this.hin_cd = new BaseTextBox();
            this.baseLabel3 = new BaseLabel();
            this.group1 = new System.Windows.Forms.GroupBox();
            this.rdo_st_ari = new System.Windows.Forms.RadioButton();
            this.rdo_st_all = new System.Windows.Forms.RadioButton();
            this.codeListButton3 = new CodeListButton();
            this.hin_sts = new BaseTextBox();
            this.hin_sts_nm = new BaseTextBox();
            this.baseLabel12 = new BaseLabel();
            this.codeListButton2 = new CodeListButton();
            this.price_kbn = new BaseTextBox();
            this.price_kbn_nm = new BaseTextBox();
            this.baseLabel4 = new BaseLabel();
            this.codeListButton1 = new CodeListButton();
            this.cat_cd = new BaseTextBox();
            this.cat_nm = new BaseTextBox();
            this.baseLabel8 = new BaseLabel();
            this.codeListButton4 = new CodeListButton();
            this.dcat_cd = new BaseTextBox();
            this.dcat_nm = new BaseTextBox();
            this.btnSF01 = new BaseButton();
            this.baseLabel5 = new BaseLabel();
            this.loc_no = new BaseTextBox();
            this.loc_nm = new BaseTextBox();
            this.codeListButton5 = new CodeListButton();
            this.btnSF02 = new BaseButton();
            this.btn_tok_cd = new SearchButton();
            this.tok_cd = new BaseTextBox();
            this.baseLabel27 = new BaseLabel();
            this.tok_nm = new BaseTextBox();
            this.minus_flg = new BaseCheckBox();
            this.hacyu_taisyo_flg = new BaseCheckBox();
            this.btnF08 = new BaseButton();
            this.btnSF03 = new BaseButton();
            this.tana_ymd = new BaseTextBox();
            this.calendarButton2 = new CalendarButton();
            this.baseLabel6 = new BaseLabel();
            this.hin_loc_no = new BaseTextBox();
            this.baseLabel7 = new BaseLabel();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleNum = new System.Windows.Forms.DataGridViewCellStyle();
            this.clm_checkbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clm_chg_flg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_cat_nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_hin_sts_nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_hin_cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_hin_nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_tani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_iri_su = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_iri_tani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_tanka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_stanka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_htanka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_loc_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_loc_nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_hin_loc_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_now_stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_now_ztanka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_goukei_kingaku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_jucyu_zan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_hacyu_zan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_yotei_stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_chg_stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_chg_loc_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_chg_loc_nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlfooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.group1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlfooter
            // 
            this.pnlfooter.Controls.Add(this.btnSF03);
            this.pnlfooter.Controls.Add(this.btnF08);
            this.pnlfooter.Controls.Add(this.btnSF02);
            this.pnlfooter.Controls.Add(this.btnSF01);
            this.pnlfooter.Location = new System.Drawing.Point(0, 626);
            this.pnlfooter.Controls.SetChildIndex(this.btnF01, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF12, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF05, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF06, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF09, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF10, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnSF01, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnSF02, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF08, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnSF03, 0);
            // 
            // btnF10
            // 
            this.btnF10.Visible = false;
            // 
            // btnF09
            // 
            this.btnF09.Visible = false;
            // 
            // btnF06
            // 
            this.btnF06.Location = new System.Drawing.Point(425, 0);
            // 
            // btnF05
            // 
            this.btnF05.Location = new System.Drawing.Point(325, 0);
            // 
            // btnF01
            // 
            this.btnF01.Visible = false;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.hin_loc_no);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.hacyu_taisyo_flg);
            this.splitContainer1.Panel1.Controls.Add(this.minus_flg);
            this.splitContainer1.Panel1.Controls.Add(this.btn_tok_cd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel27);
            this.splitContainer1.Panel1.Controls.Add(this.tok_nm);
            this.splitContainer1.Panel1.Controls.Add(this.tok_cd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel5);
            this.splitContainer1.Panel1.Controls.Add(this.loc_no);
            this.splitContainer1.Panel1.Controls.Add(this.codeListButton5);
            this.splitContainer1.Panel1.Controls.Add(this.loc_nm);
            this.splitContainer1.Panel1.Controls.Add(this.codeListButton4);
            this.splitContainer1.Panel1.Controls.Add(this.codeListButton3);
            this.splitContainer1.Panel1.Controls.Add(this.jan_cd);
            this.splitContainer1.Panel1.Controls.Add(this.dcat_nm);
            this.splitContainer1.Panel1.Controls.Add(this.hin_sts_nm);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel17);
            this.splitContainer1.Panel1.Controls.Add(this.dcat_cd);
            this.splitContainer1.Panel1.Controls.Add(this.hin_sts);
            this.splitContainer1.Panel1.Controls.Add(this.like1);
            this.splitContainer1.Panel1.Controls.Add(this.cat_nm);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cat_cd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.codeListButton1);
            this.splitContainer1.Panel1.Controls.Add(this.codeListButton2);
            this.splitContainer1.Panel1.Controls.Add(this.hin_nm);
            this.splitContainer1.Panel1.Controls.Add(this.price_kbn_nm);
            this.splitContainer1.Panel1.Controls.Add(this.like2);
            this.splitContainer1.Panel1.Controls.Add(this.price_kbn);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.brand_cd);
            this.splitContainer1.Panel1.Controls.Add(this.btn_mst_kbn);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.hin_cd);
            this.splitContainer1.Panel1.Controls.Add(this.group1);
            this.splitContainer1.Panel1.Controls.Add(this.brand_nm);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(1185, 626);
            this.splitContainer1.Tag = "85";
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tana_ymd);
            this.splitContainer2.Panel2.Controls.Add(this.baseLabel6);
            this.splitContainer2.Panel2.Controls.Add(this.calendarButton2);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Size = new System.Drawing.Size(1185, 536);
            this.splitContainer2.SplitterDistance = 532;
            this.splitContainer2.Tag = "536";
            // 
            // grdList
            // 
            this.grdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_checkbox,
            this.clm_chg_flg,
            this.clm_cat_nm,
            this.clm_hin_sts_nm,
            this.clm_hin_cd,
            this.clm_hin_nm,
            this.clm_tani,
            this.clm_iri_su,
            this.clm_iri_tani,
            this.clm_tanka,
            this.clm_stanka,
            this.clm_htanka,
            this.clm_loc_no,
            this.clm_loc_nm,
            this.clm_hin_loc_no,
            this.clm_now_stock,
            this.clm_now_ztanka,
            this.clm_goukei_kingaku,
            this.clm_jucyu_zan,
            this.clm_hacyu_zan,
            this.clm_yotei_stock,
            this.clm_chg_stock,
            this.clm_chg_loc_no,
            this.clm_chg_loc_nm});
            dataGridViewCellStyleNum.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleNum.Format = "#,##0.##";
            // 
            // clm_checkbox
            // 
            this.clm_checkbox.HeaderText = "";
            this.clm_checkbox.Name = "checkbox";
            this.clm_checkbox.Visible = false;
            this.clm_checkbox.Width = 30;
            // 
            // clm_chg_flg
            // 
            this.clm_chg_flg.HeaderText = "";
            this.clm_chg_flg.Name = "chg_flg";
            this.clm_chg_flg.ReadOnly = true;
            this.clm_chg_flg.Visible = false;
            this.clm_chg_flg.Width = 30;
            // 
            // clm_cat_nm
            // 
            this.clm_cat_nm.HeaderText = "分類";
            this.clm_cat_nm.Name = "cat_nm";
            this.clm_cat_nm.ReadOnly = true;
            this.clm_cat_nm.Width = 60;
            // 
            // clm_hin_sts_nm
            // 
            this.clm_hin_sts_nm.HeaderText = "状態";
            this.clm_hin_sts_nm.Name = "hin_sts_nm";
            this.clm_hin_sts_nm.ReadOnly = true;
            this.clm_hin_sts_nm.Width = 50;
            // 
            // clm_hin_cd
            // 
            this.clm_hin_cd.HeaderText = "品番";
            this.clm_hin_cd.Name = "hin_cd";
            this.clm_hin_cd.ReadOnly = true;
            this.clm_hin_cd.Width = 80;
            // 
            // clm_hin_nm
            // 
            this.clm_hin_nm.HeaderText = "品名";
            this.clm_hin_nm.Name = "hin_nm";
            this.clm_hin_nm.ReadOnly = true;
            this.clm_hin_nm.Width = 400;
            // 
            // clm_tani
            // 
            this.clm_tani.HeaderText = "単位";
            this.clm_tani.Name = "tani";
            this.clm_tani.ReadOnly = true;
            this.clm_tani.Width = 50;
            // 
            // clm_iri_su
            // 
            this.clm_iri_su.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_iri_su.HeaderText = "入数";
            this.clm_iri_su.Name = "iri_su";
            this.clm_iri_su.ReadOnly = true;
            this.clm_iri_su.Width = 60;
            // 
            // clm_iri_tani
            // 
            this.clm_iri_tani.HeaderText = "入数単位";
            this.clm_iri_tani.Name = "iri_tani";
            this.clm_iri_tani.ReadOnly = true;
            this.clm_iri_tani.Width = 50;
            // 
            // clm_tanka
            // 
            this.clm_tanka.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_tanka.HeaderText = "販売単価";
            this.clm_tanka.Name = "tanka";
            this.clm_tanka.ReadOnly = true;
            this.clm_tanka.Width = 60;
            // 
            // clm_stanka
            // 
            this.clm_stanka.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_stanka.HeaderText = "仕入単価";
            this.clm_stanka.Name = "stanka";
            this.clm_stanka.ReadOnly = true;
            this.clm_stanka.Width = 60;
            // 
            // clm_htanka
            // 
            this.clm_htanka.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_htanka.HeaderText = "出庫料率";
            this.clm_htanka.Name = "htanka";
            this.clm_htanka.ReadOnly = true;
            this.clm_htanka.Width = 80;
            // 
            // clm_loc_no
            // 
            this.clm_loc_no.HeaderText = "場所CD";
            this.clm_loc_no.Name = "loc_no";
            this.clm_loc_no.ReadOnly = true;
            this.clm_loc_no.Visible = false;
            this.clm_loc_no.Width = 60;
            // 
            // clm_loc_nm
            // 
            this.clm_loc_nm.HeaderText = "場所";
            this.clm_loc_nm.Name = "loc_nm";
            this.clm_loc_nm.ReadOnly = true;
            this.clm_loc_nm.Width = 80;
            // 
            // clm_hin_loc_no
            // 
            this.clm_hin_loc_no.HeaderText = "ロケ";
            this.clm_hin_loc_no.Name = "hin_loc_no";
            this.clm_hin_loc_no.ReadOnly = true;
            this.clm_hin_loc_no.Width = 70;
            // 
            // clm_now_stock
            // 
            this.clm_now_stock.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_now_stock.HeaderText = "在庫数";
            this.clm_now_stock.Name = "now_stock";
            this.clm_now_stock.ReadOnly = true;
            this.clm_now_stock.Width = 60;
            // 
            // clm_now_ztanka
            // 
            this.clm_now_ztanka.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_now_ztanka.HeaderText = "在庫単価";
            this.clm_now_ztanka.Name = "now_ztanka";
            this.clm_now_ztanka.ReadOnly = true;
            this.clm_now_ztanka.Width = 60;
            // 
            // clm_goukei_kingaku
            // 
            this.clm_goukei_kingaku.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_goukei_kingaku.HeaderText = "在庫金額";
            this.clm_goukei_kingaku.Name = "goukei_kingaku";
            this.clm_goukei_kingaku.ReadOnly = true;
            this.clm_goukei_kingaku.Width = 80;
            // 
            // clm_jucyu_zan
            // 
            this.clm_jucyu_zan.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_jucyu_zan.HeaderText = "受注残";
            this.clm_jucyu_zan.Name = "jucyu_zan";
            this.clm_jucyu_zan.ReadOnly = true;
            this.clm_jucyu_zan.Width = 60;
            // 
            // clm_hacyu_zan
            // 
            this.clm_hacyu_zan.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_hacyu_zan.HeaderText = "発注残";
            this.clm_hacyu_zan.Name = "hacyu_zan";
            this.clm_hacyu_zan.ReadOnly = true;
            this.clm_hacyu_zan.Width = 60;
            // 
            // clm_yotei_stock
            // 
            this.clm_yotei_stock.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_yotei_stock.HeaderText = "予定数";
            this.clm_yotei_stock.Name = "yotei_stock";
            this.clm_yotei_stock.ReadOnly = true;
            this.clm_yotei_stock.Width = 60;
            // 
            // clm_chg_stock
            // 
            this.clm_chg_stock.HeaderText = "変更在庫";
            this.clm_chg_stock.Name = "chg_stock";
            this.clm_chg_stock.Width = 60;
            // 
            // clm_chg_loc_no
            // 
            this.clm_chg_loc_no.HeaderText = "新場所CD";
            this.clm_chg_loc_no.Name = "chg_loc_no";
            this.clm_chg_loc_no.Width = 70;
            // 
            // clm_chg_loc_nm
            // 
            this.clm_chg_loc_nm.HeaderText = "新場所";
            this.clm_chg_loc_nm.Name = "chg_loc_nm";
            this.clm_chg_loc_nm.ReadOnly = true;
            this.clm_chg_loc_nm.Width = 80;
            // 
            // like1
            // 
            this.like1.AlignManualMode = false;
            this.like1.AlwaysValidateMode = false;
            this.like1.AutoDefaultMode = false;
            this.like1.AutoForwardMode = false;
            this.like1.BackColorKeepFlg = false;
            this.like1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.like1.ByteMode = false;
            this.like1.ChildObject = null;
            this.like1.ChildValue = "";
            this.like1.CodeFieldsMap = null;
            this.like1.CodeHintMode = false;
            this.like1.CodeKbn = "20";
            this.like1.CustomInputCheck = false;
            this.like1.DefaultValue = "";
            this.like1.EnterKeyFlg = false;
            this.like1.EnterValidateMode = false;
            this.like1.ExceptChanged = false;
            this.like1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.like1.GroupId = "";
            this.like1.ImeManualMode = false;
            this.like1.IsDynamic = false;
            this.like1.KeepBackColor = 0;
            this.like1.Location = new System.Drawing.Point(273, 8);
            this.like1.LockReadOnlyMode = false;
            this.like1.MaxLength = 1;
            this.like1.MaxValue = 4;
            this.like1.MinValue = 1;
            this.like1.Name = "like1";
            this.like1.NameObject = null;
            this.like1.ParentCode = null;
            this.like1.ParentConnectMode = false;
            this.like1.Prefix = "";
            this.like1.SearchId = "";
            this.like1.SearchMode = true;
            this.like1.Size = new System.Drawing.Size(0, 22);
            this.like1.StaticMode = false;
            this.like1.TabIndex = 15;
            this.like1.TabStop = false;
            this.like1.Text = "12345678%AA-BB%";
            this.like1.TextKind = ControlUtil.TextKinds.AlphaNumericSymbol;
            this.like1.ToUpper = true;
            this.like1.Value = "12345678%AA-BB%";
            // 
            // like2
            // 
            this.like2.AlignManualMode = false;
            this.like2.AlwaysValidateMode = false;
            this.like2.AutoDefaultMode = false;
            this.like2.AutoForwardMode = false;
            this.like2.BackColorKeepFlg = false;
            this.like2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.like2.ByteMode = false;
            this.like2.ChildObject = null;
            this.like2.ChildValue = "";
            this.like2.CodeFieldsMap = null;
            this.like2.CodeHintMode = false;
            this.like2.CodeKbn = "20";
            this.like2.CustomInputCheck = false;
            this.like2.DefaultValue = "";
            this.like2.EnterKeyFlg = false;
            this.like2.EnterValidateMode = false;
            this.like2.ExceptChanged = false;
            this.like2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.like2.GroupId = "";
            this.like2.ImeManualMode = false;
            this.like2.IsDynamic = false;
            this.like2.KeepBackColor = 0;
            this.like2.Location = new System.Drawing.Point(271, 61);
            this.like2.LockReadOnlyMode = false;
            this.like2.MaxLength = 1;
            this.like2.MaxValue = 4;
            this.like2.MinValue = 1;
            this.like2.Name = "like2";
            this.like2.NameObject = null;
            this.like2.ParentCode = null;
            this.like2.ParentConnectMode = false;
            this.like2.Prefix = "";
            this.like2.SearchId = "";
            this.like2.SearchMode = true;
            this.like2.Size = new System.Drawing.Size(0, 22);
            this.like2.StaticMode = false;
            this.like2.TabIndex = 2225;
            this.like2.TabStop = false;
            this.like2.Text = "12345678%AA-BB%";
            this.like2.TextKind = ControlUtil.TextKinds.AlphaNumericSymbol;
            this.like2.ToUpper = true;
            this.like2.Value = "12345678%AA-BB%";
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
            this.hin_nm.Location = new System.Drawing.Point(305, 5);
            this.hin_nm.LockReadOnlyMode = false;
            this.hin_nm.MaxValue = 2147483647;
            this.hin_nm.MinValue = -2147483648;
            this.hin_nm.Name = "hin_nm";
            this.hin_nm.NameObject = null;
            this.hin_nm.ParentCode = null;
            this.hin_nm.ParentConnectMode = false;
            this.hin_nm.Prefix = "";
            this.hin_nm.SearchId = "";
            this.hin_nm.SearchMode = true;
            this.hin_nm.Size = new System.Drawing.Size(260, 22);
            this.hin_nm.StaticMode = false;
            this.hin_nm.TabIndex = 20;
            this.hin_nm.Text = "12345678901234567%";
            this.hin_nm.TextKind = ControlUtil.TextKinds.All;
            this.hin_nm.ToUpper = false;
            this.hin_nm.Value = "12345678901234567%";
            // 
            // jan_cd
            // 
            this.jan_cd.AlignManualMode = false;
            this.jan_cd.AlwaysValidateMode = false;
            this.jan_cd.AutoDefaultMode = false;
            this.jan_cd.AutoForwardMode = false;
            this.jan_cd.BackColorKeepFlg = false;
            this.jan_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jan_cd.ByteMode = false;
            this.jan_cd.ChildObject = null;
            this.jan_cd.ChildValue = "";
            this.jan_cd.CodeFieldsMap = null;
            this.jan_cd.CodeHintMode = false;
            this.jan_cd.CodeKbn = "";
            this.jan_cd.CustomInputCheck = false;
            this.jan_cd.DefaultValue = "";
            this.jan_cd.EnterKeyFlg = false;
            this.jan_cd.EnterValidateMode = false;
            this.jan_cd.ExceptChanged = false;
            this.jan_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jan_cd.GroupId = "hin-jan";
            this.jan_cd.ImeManualMode = false;
            this.jan_cd.IsDynamic = false;
            this.jan_cd.KeepBackColor = 0;
            this.jan_cd.Location = new System.Drawing.Point(604, 5);
            this.jan_cd.LockReadOnlyMode = false;
            this.jan_cd.MaxValue = 2147483647;
            this.jan_cd.MinValue = -2147483648;
            this.jan_cd.Name = "jan_cd";
            this.jan_cd.NameObject = null;
            this.jan_cd.ParentCode = null;
            this.jan_cd.ParentConnectMode = false;
            this.jan_cd.Prefix = "";
            this.jan_cd.SearchId = "";
            this.jan_cd.SearchMode = true;
            this.jan_cd.Size = new System.Drawing.Size(180, 22);
            this.jan_cd.StaticMode = false;
            this.jan_cd.TabIndex = 30;
            this.jan_cd.Text = "12345678901234567%";
            this.jan_cd.TextKind = ControlUtil.TextKinds.All;
            this.jan_cd.ToUpper = false;
            this.jan_cd.Value = "12345678901234567%";
            // 
            // baseLabel17
            // 
            this.baseLabel17.AutoSize = true;
            this.baseLabel17.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel17.GroupId = "hin-jan";
            this.baseLabel17.IsDynamic = false;
            this.baseLabel17.Location = new System.Drawing.Point(569, 10);
            this.baseLabel17.MaxLength = 2147483647;
            this.baseLabel17.Name = "baseLabel17";
            this.baseLabel17.Prefix = "";
            this.baseLabel17.Size = new System.Drawing.Size(31, 15);
            this.baseLabel17.TabIndex = 1;
            this.baseLabel17.Text = "JAN";
            this.baseLabel17.TextKind = ControlUtil.TextKinds.All;
            this.baseLabel17.Value = "JAN";
            // 
            // baseLabel1
            // 
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel1.GroupId = "";
            this.baseLabel1.IsDynamic = false;
            this.baseLabel1.Location = new System.Drawing.Point(265, 10);
            this.baseLabel1.MaxLength = 2147483647;
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Prefix = "";
            this.baseLabel1.Size = new System.Drawing.Size(39, 15);
            this.baseLabel1.TabIndex = 2223;
            this.baseLabel1.Text = "品名";
            this.baseLabel1.TextKind = ControlUtil.TextKinds.All;
            this.baseLabel1.Value = "品名";
            // 
            // baseLabel2
            // 
            this.baseLabel2.AutoSize = true;
            this.baseLabel2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel2.GroupId = "hin-brand";
            this.baseLabel2.IsDynamic = false;
            this.baseLabel2.Location = new System.Drawing.Point(6, 60);
            this.baseLabel2.MaxLength = 2147483647;
            this.baseLabel2.Name = "baseLabel2";
            this.baseLabel2.Prefix = "";
            this.baseLabel2.Size = new System.Drawing.Size(71, 15);
            this.baseLabel2.TabIndex = 2228;
            this.baseLabel2.Text = "ブランド";
            this.baseLabel2.TextKind = ControlUtil.TextKinds.All;
            this.baseLabel2.Value = "ブランド";
            // 
            // btn_mst_kbn
            // 
            this.btn_mst_kbn.CodeKbn = "";
            this.btn_mst_kbn.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_mst_kbn.GroupId = "";
            this.btn_mst_kbn.LinkObject = this.brand_cd;
            this.btn_mst_kbn.Location = new System.Drawing.Point(115, 55);
            this.btn_mst_kbn.Name = "btn_mst_kbn";
            this.btn_mst_kbn.ParentCode = null;
            this.btn_mst_kbn.Size = new System.Drawing.Size(30, 22);
            this.btn_mst_kbn.TabIndex = 75;
            this.btn_mst_kbn.TabStop = false;
            this.btn_mst_kbn.Text = "▼";
            this.btn_mst_kbn.UseVisualStyleBackColor = true;
            // 
            // brand_cd
            // 
            this.brand_cd.AlignManualMode = false;
            this.brand_cd.AlwaysValidateMode = false;
            this.brand_cd.AutoDefaultMode = false;
            this.brand_cd.AutoForwardMode = false;
            this.brand_cd.BackColorKeepFlg = false;
            this.brand_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.brand_cd.ByteMode = false;
            this.brand_cd.ChildObject = null;
            this.brand_cd.ChildValue = "";
            this.brand_cd.CodeFieldsMap = null;
            this.brand_cd.CodeHintMode = false;
            this.brand_cd.CodeKbn = "06";
            this.brand_cd.CustomInputCheck = false;
            this.brand_cd.DefaultValue = "";
            this.brand_cd.EnterKeyFlg = false;
            this.brand_cd.EnterValidateMode = false;
            this.brand_cd.ExceptChanged = false;
            this.brand_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.brand_cd.GroupId = "hin-brand";
            this.brand_cd.ImeManualMode = false;
            this.brand_cd.IsDynamic = false;
            this.brand_cd.KeepBackColor = 0;
            this.brand_cd.Location = new System.Drawing.Point(80, 55);
            this.brand_cd.LockReadOnlyMode = false;
            this.brand_cd.MaxValue = 2147483647;
            this.brand_cd.MinValue = -2147483648;
            this.brand_cd.Name = "brand_cd";
            this.brand_cd.NameObject = this.brand_nm;
            this.brand_cd.ParentCode = null;
            this.brand_cd.ParentConnectMode = false;
            this.brand_cd.Prefix = "";
            this.brand_cd.SearchId = "";
            this.brand_cd.SearchMode = true;
            this.brand_cd.Size = new System.Drawing.Size(35, 22);
            this.brand_cd.StaticMode = false;
            this.brand_cd.TabIndex = 70;
            this.brand_cd.Text = "999";
            this.brand_cd.TextKind = ControlUtil.TextKinds.Numeric;
            this.brand_cd.ToUpper = false;
            this.brand_cd.Value = "999";
            // 
            // brand_nm
            // 
            this.brand_nm.AlignManualMode = false;
            this.brand_nm.AlwaysValidateMode = false;
            this.brand_nm.AutoDefaultMode = false;
            this.brand_nm.AutoForwardMode = false;
            this.brand_nm.BackColorKeepFlg = false;
            this.brand_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.brand_nm.ByteMode = false;
            this.brand_nm.ChildObject = null;
            this.brand_nm.ChildValue = "";
            this.brand_nm.CodeFieldsMap = null;
            this.brand_nm.CodeHintMode = false;
            this.brand_nm.CodeKbn = "";
            this.brand_nm.CustomInputCheck = false;
            this.brand_nm.DefaultValue = "";
            this.brand_nm.EnterKeyFlg = false;
            this.brand_nm.EnterValidateMode = false;
            this.brand_nm.ExceptChanged = false;
            this.brand_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.brand_nm.GroupId = "hin-brand";
            this.brand_nm.ImeManualMode = false;
            this.brand_nm.IsDynamic = false;
            this.brand_nm.KeepBackColor = 0;
            this.brand_nm.Location = new System.Drawing.Point(145, 55);
            this.brand_nm.LockReadOnlyMode = false;
            this.brand_nm.MaxLength = 2147483647;
            this.brand_nm.MaxValue = 2147483647;
            this.brand_nm.MinValue = -2147483648;
            this.brand_nm.Name = "brand_nm";
            this.brand_nm.NameObject = null;
            this.brand_nm.ParentCode = null;
            this.brand_nm.ParentConnectMode = false;
            this.brand_nm.Prefix = "";
            this.brand_nm.ReadOnly = true;
            this.brand_nm.SearchId = "";
            this.brand_nm.SearchMode = true;
            this.brand_nm.Size = new System.Drawing.Size(340, 22);
            this.brand_nm.StaticMode = false;
            this.brand_nm.TabIndex = 10280;
            this.brand_nm.TabStop = false;
            this.brand_nm.TextKind = ControlUtil.TextKinds.All;
            this.brand_nm.ToUpper = false;
            this.brand_nm.Value = "";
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
            this.hin_cd.Location = new System.Drawing.Point(80, 5);
            this.hin_cd.LockReadOnlyMode = false;
            this.hin_cd.MaxValue = 2147483647;
            this.hin_cd.MinValue = -2147483648;
            this.hin_cd.Name = "hin_cd";
            this.hin_cd.NameObject = null;
            this.hin_cd.ParentCode = null;
            this.hin_cd.ParentConnectMode = false;
            this.hin_cd.Prefix = "";
            this.hin_cd.SearchId = "";
            this.hin_cd.SearchMode = true;
            this.hin_cd.Size = new System.Drawing.Size(180, 22);
            this.hin_cd.StaticMode = false;
            this.hin_cd.TabIndex = 10;
            this.hin_cd.Text = "12345678901234567%";
            this.hin_cd.TextKind = ControlUtil.TextKinds.All;
            this.hin_cd.ToUpper = false;
            this.hin_cd.Value = "12345678901234567%";
            // 
            // baseLabel3
            // 
            this.baseLabel3.AutoSize = true;
            this.baseLabel3.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel3.GroupId = "";
            this.baseLabel3.IsDynamic = false;
            this.baseLabel3.Location = new System.Drawing.Point(5, 10);
            this.baseLabel3.MaxLength = 2147483647;
            this.baseLabel3.Name = "baseLabel3";
            this.baseLabel3.Prefix = "";
            this.baseLabel3.Size = new System.Drawing.Size(71, 15);
            this.baseLabel3.TabIndex = 2232;
            this.baseLabel3.Text = "品　　番";
            this.baseLabel3.TextKind = ControlUtil.TextKinds.All;
            this.baseLabel3.Value = "品　　番";
            // 
            // group1
            // 
            this.group1.Controls.Add(this.rdo_st_ari);
            this.group1.Controls.Add(this.rdo_st_all);
            this.group1.Location = new System.Drawing.Point(795, 30);
            this.group1.Name = "group1";
            this.group1.Size = new System.Drawing.Size(140, 45);
            this.group1.TabIndex = 200;
            this.group1.TabStop = false;
            this.group1.Text = "在庫状況";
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
            this.rdo_st_ari.CheckedChanged += new System.EventHandler(this.rdo_st_CheckedChanged);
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
            this.rdo_st_all.CheckedChanged += new System.EventHandler(this.rdo_st_CheckedChanged);
            // 
            // codeListButton3
            // 
            this.codeListButton3.CodeKbn = "";
            this.codeListButton3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.codeListButton3.GroupId = "";
            this.codeListButton3.LinkObject = this.hin_sts;
            this.codeListButton3.Location = new System.Drawing.Point(600, 55);
            this.codeListButton3.Name = "codeListButton3";
            this.codeListButton3.ParentCode = null;
            this.codeListButton3.Size = new System.Drawing.Size(30, 22);
            this.codeListButton3.TabIndex = 85;
            this.codeListButton3.TabStop = false;
            this.codeListButton3.Text = "▼";
            this.codeListButton3.UseVisualStyleBackColor = true;
            // 
            // hin_sts
            // 
            this.hin_sts.AlignManualMode = false;
            this.hin_sts.AlwaysValidateMode = false;
            this.hin_sts.AutoDefaultMode = false;
            this.hin_sts.AutoForwardMode = false;
            this.hin_sts.BackColorKeepFlg = false;
            this.hin_sts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hin_sts.ByteMode = false;
            this.hin_sts.ChildObject = null;
            this.hin_sts.ChildValue = "";
            this.hin_sts.CodeFieldsMap = null;
            this.hin_sts.CodeHintMode = false;
            this.hin_sts.CodeKbn = "04";
            this.hin_sts.CustomInputCheck = false;
            this.hin_sts.DefaultValue = "";
            this.hin_sts.EnterKeyFlg = false;
            this.hin_sts.EnterValidateMode = false;
            this.hin_sts.ExceptChanged = false;
            this.hin_sts.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hin_sts.GroupId = "";
            this.hin_sts.ImeManualMode = false;
            this.hin_sts.IsDynamic = false;
            this.hin_sts.KeepBackColor = 0;
            this.hin_sts.Location = new System.Drawing.Point(565, 55);
            this.hin_sts.LockReadOnlyMode = false;
            this.hin_sts.MaxValue = 2147483647;
            this.hin_sts.MinValue = -2147483648;
            this.hin_sts.Name = "hin_sts";
            this.hin_sts.NameObject = this.hin_sts_nm;
            this.hin_sts.ParentCode = null;
            this.hin_sts.ParentConnectMode = false;
            this.hin_sts.Prefix = "";
            this.hin_sts.SearchId = "";
            this.hin_sts.SearchMode = true;
            this.hin_sts.Size = new System.Drawing.Size(35, 22);
            this.hin_sts.StaticMode = false;
            this.hin_sts.TabIndex = 80;
            this.hin_sts.Text = "999";
            this.hin_sts.TextKind = ControlUtil.TextKinds.Numeric;
            this.hin_sts.ToUpper = false;
            this.hin_sts.Value = "999";
            // 
            // hin_sts_nm
            // 
            this.hin_sts_nm.AlignManualMode = false;
            this.hin_sts_nm.AlwaysValidateMode = false;
            this.hin_sts_nm.AutoDefaultMode = false;
            this.hin_sts_nm.AutoForwardMode = false;
            this.hin_sts_nm.BackColorKeepFlg = false;
            this.hin_sts_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hin_sts_nm.ByteMode = false;
            this.hin_sts_nm.ChildObject = null;
            this.hin_sts_nm.ChildValue = "";
            this.hin_sts_nm.CodeFieldsMap = null;
            this.hin_sts_nm.CodeHintMode = false;
            this.hin_sts_nm.CodeKbn = "";
            this.hin_sts_nm.CustomInputCheck = false;
            this.hin_sts_nm.DefaultValue = "";
            this.hin_sts_nm.EnterKeyFlg = false;
            this.hin_sts_nm.EnterValidateMode = false;
            this.hin_sts_nm.ExceptChanged = false;
            this.hin_sts_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hin_sts_nm.GroupId = "";
            this.hin_sts_nm.ImeManualMode = false;
            this.hin_sts_nm.IsDynamic = false;
            this.hin_sts_nm.KeepBackColor = 0;
            this.hin_sts_nm.Location = new System.Drawing.Point(630, 55);
            this.hin_sts_nm.LockReadOnlyMode = false;
            this.hin_sts_nm.MaxLength = 2147483647;
            this.hin_sts_nm.MaxValue = 2147483647;
            this.hin_sts_nm.MinValue = -2147483648;
            this.hin_sts_nm.Name = "hin_sts_nm";
            this.hin_sts_nm.NameObject = null;
            this.hin_sts_nm.ParentCode = null;
            this.hin_sts_nm.ParentConnectMode = false;
            this.hin_sts_nm.Prefix = "";
            this.hin_sts_nm.ReadOnly = true;
            this.hin_sts_nm.SearchId = "";
            this.hin_sts_nm.SearchMode = true;
            this.hin_sts_nm.Size = new System.Drawing.Size(160, 22);
            this.hin_sts_nm.StaticMode = false;
            this.hin_sts_nm.TabIndex = 10288;
            this.hin_sts_nm.TabStop = false;
            this.hin_sts_nm.TextKind = ControlUtil.TextKinds.All;
            this.hin_sts_nm.ToUpper = false;
            this.hin_sts_nm.Value = "";
            // 
            // baseLabel12
            // 
            this.baseLabel12.AutoSize = true;
            this.baseLabel12.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel12.GroupId = "";
            this.baseLabel12.IsDynamic = false;
            this.baseLabel12.Location = new System.Drawing.Point(491, 58);
            this.baseLabel12.MaxLength = 2147483647;
            this.baseLabel12.Name = "baseLabel12";
            this.baseLabel12.Prefix = "";
            this.baseLabel12.Size = new System.Drawing.Size(71, 15);
            this.baseLabel12.TabIndex = 10287;
            this.baseLabel12.Text = "商品状況";
            this.baseLabel12.TextKind = ControlUtil.TextKinds.All;
            this.baseLabel12.Value = "商品状況";
            // 
            // codeListButton2
            // 
            this.codeListButton2.CodeKbn = "";
            this.codeListButton2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.codeListButton2.GroupId = "";
            this.codeListButton2.LinkObject = this.price_kbn;
            this.codeListButton2.Location = new System.Drawing.Point(600, 30);
            this.codeListButton2.Name = "codeListButton2";
            this.codeListButton2.ParentCode = null;
            this.codeListButton2.Size = new System.Drawing.Size(30, 22);
            this.codeListButton2.TabIndex = 65;
            this.codeListButton2.TabStop = false;
            this.codeListButton2.Text = "▼";
            this.codeListButton2.UseVisualStyleBackColor = true;
            // 
            // price_kbn
            // 
            this.price_kbn.AlignManualMode = false;
            this.price_kbn.AlwaysValidateMode = false;
            this.price_kbn.AutoDefaultMode = false;
            this.price_kbn.AutoForwardMode = false;
            this.price_kbn.BackColorKeepFlg = false;
            this.price_kbn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.price_kbn.ByteMode = false;
            this.price_kbn.ChildObject = null;
            this.price_kbn.ChildValue = "";
            this.price_kbn.CodeFieldsMap = null;
            this.price_kbn.CodeHintMode = false;
            this.price_kbn.CodeKbn = "07";
            this.price_kbn.CustomInputCheck = false;
            this.price_kbn.DefaultValue = "";
            this.price_kbn.EnterKeyFlg = false;
            this.price_kbn.EnterValidateMode = false;
            this.price_kbn.ExceptChanged = false;
            this.price_kbn.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.price_kbn.GroupId = "";
            this.price_kbn.ImeManualMode = false;
            this.price_kbn.IsDynamic = false;
            this.price_kbn.KeepBackColor = 0;
            this.price_kbn.Location = new System.Drawing.Point(565, 30);
            this.price_kbn.LockReadOnlyMode = false;
            this.price_kbn.MaxValue = 2147483647;
            this.price_kbn.MinValue = -2147483648;
            this.price_kbn.Name = "price_kbn";
            this.price_kbn.NameObject = this.price_kbn_nm;
            this.price_kbn.ParentCode = null;
            this.price_kbn.ParentConnectMode = false;
            this.price_kbn.Prefix = "";
            this.price_kbn.SearchId = "";
            this.price_kbn.SearchMode = true;
            this.price_kbn.Size = new System.Drawing.Size(35, 22);
            this.price_kbn.StaticMode = false;
            this.price_kbn.TabIndex = 60;
            this.price_kbn.Text = "999";
            this.price_kbn.TextKind = ControlUtil.TextKinds.Numeric;
            this.price_kbn.ToUpper = false;
            this.price_kbn.Value = "999";
            // 
            // price_kbn_nm
            // 
            this.price_kbn_nm.AlignManualMode = false;
            this.price_kbn_nm.AlwaysValidateMode = false;
            this.price_kbn_nm.AutoDefaultMode = false;
            this.price_kbn_nm.AutoForwardMode = false;
            this.price_kbn_nm.BackColorKeepFlg = false;
            this.price_kbn_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.price_kbn_nm.ByteMode = false;
            this.price_kbn_nm.ChildObject = null;
            this.price_kbn_nm.ChildValue = "";
            this.price_kbn_nm.CodeFieldsMap = null;
            this.price_kbn_nm.CodeHintMode = false;
            this.price_kbn_nm.CodeKbn = "";
            this.price_kbn_nm.CustomInputCheck = false;
            this.price_kbn_nm.DefaultValue = "";
            this.price_kbn_nm.EnterKeyFlg = false;
            this.price_kbn_nm.EnterValidateMode = false;
            this.price_kbn_nm.ExceptChanged = false;
            this.price_kbn_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.price_kbn_nm.GroupId = "";
            this.price_kbn_nm.ImeManualMode = false;
            this.price_kbn_nm.IsDynamic = false;
            this.price_kbn_nm.KeepBackColor = 0;
            this.price_kbn_nm.Location = new System.Drawing.Point(630, 30);
            this.price_kbn_nm.LockReadOnlyMode = false;
            this.price_kbn_nm.MaxLength = 2147483647;
            this.price_kbn_nm.MaxValue = 2147483647;
            this.price_kbn_nm.MinValue = -2147483648;
            this.price_kbn_nm.Name = "price_kbn_nm";
            this.price_kbn_nm.NameObject = null;
            this.price_kbn_nm.ParentCode = null;
            this.price_kbn_nm.ParentConnectMode = false;
            this.price_kbn_nm.Prefix = "";
            this.price_kbn_nm.ReadOnly = true;
            this.price_kbn_nm.SearchId = "";
            this.price_kbn_nm.SearchMode = true;
            this.price_kbn_nm.Size = new System.Drawing.Size(160, 22);
            this.price_kbn_nm.StaticMode = false;
            this.price_kbn_nm.TabIndex = 10285;
            this.price_kbn_nm.TabStop = false;
            this.price_kbn_nm.TextKind = ControlUtil.TextKinds.All;
            this.price_kbn_nm.ToUpper = false;
            this.price_kbn_nm.Value = "";
            // 
            // baseLabel4
            // 
            this.baseLabel4.AutoSize = true;
            this.baseLabel4.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel4.GroupId = "";
            this.baseLabel4.IsDynamic = false;
            this.baseLabel4.Location = new System.Drawing.Point(491, 33);
            this.baseLabel4.MaxLength = 2147483647;
            this.baseLabel4.Name = "baseLabel4";
            this.baseLabel4.Prefix = "";
            this.baseLabel4.Size = new System.Drawing.Size(71, 15);
            this.baseLabel4.TabIndex = 10284;
            this.baseLabel4.Text = "価格設定";
            this.baseLabel4.TextKind = ControlUtil.TextKinds.All;
            this.baseLabel4.Value = "価格設定";
            // 
            // codeListButton1
            // 
            this.codeListButton1.CodeKbn = "";
            this.codeListButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.codeListButton1.GroupId = "";
            this.codeListButton1.LinkObject = this.cat_cd;
            this.codeListButton1.Location = new System.Drawing.Point(240, 30);
            this.codeListButton1.Name = "codeListButton1";
            this.codeListButton1.ParentCode = null;
            this.codeListButton1.Size = new System.Drawing.Size(30, 22);
            this.codeListButton1.TabIndex = 55;
            this.codeListButton1.TabStop = false;
            this.codeListButton1.Text = "▼";
            this.codeListButton1.UseVisualStyleBackColor = true;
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
            this.cat_cd.CodeKbn = "05";
            this.cat_cd.CustomInputCheck = false;
            this.cat_cd.DefaultValue = "";
            this.cat_cd.EnterKeyFlg = false;
            this.cat_cd.EnterValidateMode = false;
            this.cat_cd.ExceptChanged = false;
            this.cat_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cat_cd.GroupId = "";
            this.cat_cd.ImeManualMode = false;
            this.cat_cd.IsDynamic = false;
            this.cat_cd.KeepBackColor = 0;
            this.cat_cd.Location = new System.Drawing.Point(205, 30);
            this.cat_cd.LockReadOnlyMode = false;
            this.cat_cd.MaxValue = 2147483647;
            this.cat_cd.MinValue = -2147483648;
            this.cat_cd.Name = "cat_cd";
            this.cat_cd.NameObject = this.cat_nm;
            this.cat_cd.ParentCode = null;
            this.cat_cd.ParentConnectMode = false;
            this.cat_cd.Prefix = "";
            this.cat_cd.SearchId = "";
            this.cat_cd.SearchMode = true;
            this.cat_cd.Size = new System.Drawing.Size(35, 22);
            this.cat_cd.StaticMode = false;
            this.cat_cd.TabIndex = 50;
            this.cat_cd.Text = "999";
            this.cat_cd.TextKind = ControlUtil.TextKinds.Numeric;
            this.cat_cd.ToUpper = false;
            this.cat_cd.Value = "999";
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
            this.cat_nm.GroupId = "";
            this.cat_nm.ImeManualMode = false;
            this.cat_nm.IsDynamic = false;
            this.cat_nm.KeepBackColor = 0;
            this.cat_nm.Location = new System.Drawing.Point(270, 30);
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
            this.cat_nm.Size = new System.Drawing.Size(215, 22);
            this.cat_nm.StaticMode = false;
            this.cat_nm.TabIndex = 10282;
            this.cat_nm.TabStop = false;
            this.cat_nm.TextKind = ControlUtil.TextKinds.All;
            this.cat_nm.ToUpper = false;
            this.cat_nm.Value = "";
            // 
            // baseLabel8
            // 
            this.baseLabel8.AutoSize = true;
            this.baseLabel8.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel8.GroupId = "";
            this.baseLabel8.IsDynamic = false;
            this.baseLabel8.Location = new System.Drawing.Point(6, 35);
            this.baseLabel8.MaxLength = 2147483647;
            this.baseLabel8.Name = "baseLabel8";
            this.baseLabel8.Prefix = "";
            this.baseLabel8.Size = new System.Drawing.Size(71, 15);
            this.baseLabel8.TabIndex = 10281;
            this.baseLabel8.Text = "商品分類";
            this.baseLabel8.TextKind = ControlUtil.TextKinds.All;
            this.baseLabel8.Value = "商品分類";
            // 
            // codeListButton4
            // 
            this.codeListButton4.CodeKbn = "";
            this.codeListButton4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.codeListButton4.GroupId = "";
            this.codeListButton4.LinkObject = this.dcat_cd;
            this.codeListButton4.Location = new System.Drawing.Point(115, 30);
            this.codeListButton4.Name = "codeListButton4";
            this.codeListButton4.ParentCode = null;
            this.codeListButton4.Size = new System.Drawing.Size(30, 22);
            this.codeListButton4.TabIndex = 45;
            this.codeListButton4.TabStop = false;
            this.codeListButton4.Text = "▼";
            this.codeListButton4.UseVisualStyleBackColor = true;
            // 
            // dcat_cd
            // 
            this.dcat_cd.AlignManualMode = false;
            this.dcat_cd.AlwaysValidateMode = false;
            this.dcat_cd.AutoDefaultMode = false;
            this.dcat_cd.AutoForwardMode = false;
            this.dcat_cd.BackColorKeepFlg = false;
            this.dcat_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dcat_cd.ByteMode = false;
            this.dcat_cd.ChildObject = null;
            this.dcat_cd.ChildValue = "";
            this.dcat_cd.CodeFieldsMap = null;
            this.dcat_cd.CodeHintMode = false;
            this.dcat_cd.CodeKbn = "14";
            this.dcat_cd.CustomInputCheck = false;
            this.dcat_cd.DefaultValue = "";
            this.dcat_cd.EnterKeyFlg = false;
            this.dcat_cd.EnterValidateMode = false;
            this.dcat_cd.ExceptChanged = false;
            this.dcat_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dcat_cd.GroupId = "";
            this.dcat_cd.ImeManualMode = false;
            this.dcat_cd.IsDynamic = false;
            this.dcat_cd.KeepBackColor = 0;
            this.dcat_cd.Location = new System.Drawing.Point(80, 30);
            this.dcat_cd.LockReadOnlyMode = false;
            this.dcat_cd.MaxValue = 2147483647;
            this.dcat_cd.MinValue = -2147483648;
            this.dcat_cd.Name = "dcat_cd";
            this.dcat_cd.NameObject = this.dcat_nm;
            this.dcat_cd.ParentCode = null;
            this.dcat_cd.ParentConnectMode = false;
            this.dcat_cd.Prefix = "";
            this.dcat_cd.SearchId = "";
            this.dcat_cd.SearchMode = true;
            this.dcat_cd.Size = new System.Drawing.Size(35, 22);
            this.dcat_cd.StaticMode = false;
            this.dcat_cd.TabIndex = 40;
            this.dcat_cd.Text = "999";
            this.dcat_cd.TextKind = ControlUtil.TextKinds.Numeric;
            this.dcat_cd.ToUpper = false;
            this.dcat_cd.Value = "999";
            // 
            // dcat_nm
            // 
            this.dcat_nm.AlignManualMode = false;
            this.dcat_nm.AlwaysValidateMode = false;
            this.dcat_nm.AutoDefaultMode = false;
            this.dcat_nm.AutoForwardMode = false;
            this.dcat_nm.BackColorKeepFlg = false;
            this.dcat_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dcat_nm.ByteMode = false;
            this.dcat_nm.ChildObject = null;
            this.dcat_nm.ChildValue = "";
            this.dcat_nm.CodeFieldsMap = null;
            this.dcat_nm.CodeHintMode = false;
            this.dcat_nm.CodeKbn = "";
            this.dcat_nm.CustomInputCheck = false;
            this.dcat_nm.DefaultValue = "";
            this.dcat_nm.EnterKeyFlg = false;
            this.dcat_nm.EnterValidateMode = false;
            this.dcat_nm.ExceptChanged = false;
            this.dcat_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dcat_nm.GroupId = "";
            this.dcat_nm.ImeManualMode = false;
            this.dcat_nm.IsDynamic = false;
            this.dcat_nm.KeepBackColor = 0;
            this.dcat_nm.Location = new System.Drawing.Point(145, 30);
            this.dcat_nm.LockReadOnlyMode = false;
            this.dcat_nm.MaxLength = 2147483647;
            this.dcat_nm.MaxValue = 2147483647;
            this.dcat_nm.MinValue = -2147483648;
            this.dcat_nm.Name = "dcat_nm";
            this.dcat_nm.NameObject = null;
            this.dcat_nm.ParentCode = null;
            this.dcat_nm.ParentConnectMode = false;
            this.dcat_nm.Prefix = "";
            this.dcat_nm.ReadOnly = true;
            this.dcat_nm.SearchId = "";
            this.dcat_nm.SearchMode = true;
            this.dcat_nm.Size = new System.Drawing.Size(55, 22);
            this.dcat_nm.StaticMode = false;
            this.dcat_nm.TabIndex = 10291;
            this.dcat_nm.TabStop = false;
            this.dcat_nm.Text = "あああ";
            this.dcat_nm.TextKind = ControlUtil.TextKinds.All;
            this.dcat_nm.ToUpper = false;
            this.dcat_nm.Value = "あああ";
            // 
            // btnSF01
            // 
            this.btnSF01.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSF01.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSF01.ForeColor = System.Drawing.Color.Blue;
            this.btnSF01.GroupId = "1";
            this.btnSF01.Location = new System.Drawing.Point(5, 0);
            this.btnSF01.Name = "btnSF01";
            this.btnSF01.NoCheckFlg = false;
            this.btnSF01.Size = new System.Drawing.Size(100, 30);
            this.btnSF01.TabIndex = 10292;
            this.btnSF01.TabStop = false;
            this.btnSF01.Text = "SF1:変更保存";
            this.btnSF01.UseVisualStyleBackColor = false;
            this.btnSF01.Click += new System.EventHandler(this.btnSF01_Click);
            // 
            // baseLabel5
            // 
            this.baseLabel5.AutoSize = true;
            this.baseLabel5.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel5.GroupId = "location";
            this.baseLabel5.IsDynamic = false;
            this.baseLabel5.Location = new System.Drawing.Point(791, 10);
            this.baseLabel5.MaxLength = 2147483647;
            this.baseLabel5.Name = "baseLabel5";
            this.baseLabel5.Prefix = "";
            this.baseLabel5.Size = new System.Drawing.Size(71, 15);
            this.baseLabel5.TabIndex = 10294;
            this.baseLabel5.Text = "在庫場所";
            this.baseLabel5.TextKind = ControlUtil.TextKinds.All;
            this.baseLabel5.Value = "在庫場所";
            this.baseLabel5.Visible = false;
            // 
            // loc_no
            // 
            this.loc_no.AlignManualMode = false;
            this.loc_no.AlwaysValidateMode = false;
            this.loc_no.AutoDefaultMode = false;
            this.loc_no.AutoForwardMode = false;
            this.loc_no.BackColorKeepFlg = false;
            this.loc_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.loc_no.ByteMode = false;
            this.loc_no.ChildObject = null;
            this.loc_no.ChildValue = "";
            this.loc_no.CodeFieldsMap = null;
            this.loc_no.CodeHintMode = false;
            this.loc_no.CodeKbn = "loc";
            this.loc_no.CustomInputCheck = false;
            this.loc_no.DefaultValue = "";
            this.loc_no.EnterKeyFlg = false;
            this.loc_no.EnterValidateMode = false;
            this.loc_no.ExceptChanged = false;
            this.loc_no.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.loc_no.GroupId = "location";
            this.loc_no.ImeManualMode = false;
            this.loc_no.IsDynamic = false;
            this.loc_no.KeepBackColor = 0;
            this.loc_no.Location = new System.Drawing.Point(865, 5);
            this.loc_no.LockReadOnlyMode = false;
            this.loc_no.MaxValue = 2147483647;
            this.loc_no.MinValue = -2147483648;
            this.loc_no.Name = "loc_no";
            this.loc_no.NameObject = this.loc_nm;
            this.loc_no.ParentCode = null;
            this.loc_no.ParentConnectMode = false;
            this.loc_no.Prefix = "";
            this.loc_no.SearchId = "";
            this.loc_no.SearchMode = true;
            this.loc_no.Size = new System.Drawing.Size(35, 22);
            this.loc_no.StaticMode = false;
            this.loc_no.TabIndex = 35;
            this.loc_no.Text = "999";
            this.loc_no.TextKind = ControlUtil.TextKinds.Numeric;
            this.loc_no.ToUpper = false;
            this.loc_no.Value = "999";
            this.loc_no.Visible = false;
            // 
            // loc_nm
            // 
            this.loc_nm.AlignManualMode = false;
            this.loc_nm.AlwaysValidateMode = false;
            this.loc_nm.AutoDefaultMode = false;
            this.loc_nm.AutoForwardMode = false;
            this.loc_nm.BackColorKeepFlg = false;
            this.loc_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.loc_nm.ByteMode = false;
            this.loc_nm.ChildObject = null;
            this.loc_nm.ChildValue = "";
            this.loc_nm.CodeFieldsMap = null;
            this.loc_nm.CodeHintMode = false;
            this.loc_nm.CodeKbn = "";
            this.loc_nm.CustomInputCheck = false;
            this.loc_nm.DefaultValue = "";
            this.loc_nm.EnterKeyFlg = false;
            this.loc_nm.EnterValidateMode = false;
            this.loc_nm.ExceptChanged = false;
            this.loc_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.loc_nm.GroupId = "location";
            this.loc_nm.ImeManualMode = false;
            this.loc_nm.IsDynamic = false;
            this.loc_nm.KeepBackColor = 0;
            this.loc_nm.Location = new System.Drawing.Point(930, 5);
            this.loc_nm.LockReadOnlyMode = false;
            this.loc_nm.MaxLength = 2147483647;
            this.loc_nm.MaxValue = 2147483647;
            this.loc_nm.MinValue = -2147483648;
            this.loc_nm.Name = "loc_nm";
            this.loc_nm.NameObject = null;
            this.loc_nm.ParentCode = null;
            this.loc_nm.ParentConnectMode = false;
            this.loc_nm.Prefix = "";
            this.loc_nm.ReadOnly = true;
            this.loc_nm.SearchId = "";
            this.loc_nm.SearchMode = true;
            this.loc_nm.Size = new System.Drawing.Size(225, 22);
            this.loc_nm.StaticMode = false;
            this.loc_nm.TabIndex = 10295;
            this.loc_nm.TabStop = false;
            this.loc_nm.TextKind = ControlUtil.TextKinds.All;
            this.loc_nm.ToUpper = false;
            this.loc_nm.Value = "";
            this.loc_nm.Visible = false;
            // 
            // codeListButton5
            // 
            this.codeListButton5.CodeKbn = "";
            this.codeListButton5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.codeListButton5.GroupId = "location";
            this.codeListButton5.LinkObject = this.loc_no;
            this.codeListButton5.Location = new System.Drawing.Point(900, 5);
            this.codeListButton5.Name = "codeListButton5";
            this.codeListButton5.ParentCode = null;
            this.codeListButton5.Size = new System.Drawing.Size(30, 22);
            this.codeListButton5.TabIndex = 10293;
            this.codeListButton5.TabStop = false;
            this.codeListButton5.Text = "▼";
            this.codeListButton5.UseVisualStyleBackColor = true;
            this.codeListButton5.Visible = false;
            // 
            // btnSF02
            // 
            this.btnSF02.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSF02.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSF02.ForeColor = System.Drawing.Color.Purple;
            this.btnSF02.GroupId = "1";
            this.btnSF02.Location = new System.Drawing.Point(105, 0);
            this.btnSF02.Name = "btnSF02";
            this.btnSF02.NoCheckFlg = false;
            this.btnSF02.Size = new System.Drawing.Size(105, 30);
            this.btnSF02.TabIndex = 10293;
            this.btnSF02.TabStop = false;
            this.btnSF02.Text = "SF2:EXCEL出力";
            this.btnSF02.UseVisualStyleBackColor = false;
            this.btnSF02.Click += new System.EventHandler(this.btnSF02_Click);
            // 
            // btn_tok_cd
            // 
            this.btn_tok_cd.GroupId = "tok_cd";
            this.btn_tok_cd.LinkObject = this.tok_cd;
            this.btn_tok_cd.Location = new System.Drawing.Point(150, 80);
            this.btn_tok_cd.Name = "btn_tok_cd";
            this.btn_tok_cd.Size = new System.Drawing.Size(45, 23);
            this.btn_tok_cd.TabIndex = 10303;
            this.btn_tok_cd.TabStop = false;
            this.btn_tok_cd.Text = "検索";
            this.btn_tok_cd.UseVisualStyleBackColor = true;
            this.btn_tok_cd.Visible = false;
            // 
            // tok_cd
            // 
            this.tok_cd.AlignManualMode = false;
            this.tok_cd.AlwaysValidateMode = false;
            this.tok_cd.AutoDefaultMode = false;
            this.tok_cd.AutoForwardMode = false;
            this.tok_cd.BackColor = System.Drawing.SystemColors.Window;
            this.tok_cd.BackColorKeepFlg = false;
            this.tok_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tok_cd.ByteMode = false;
            this.tok_cd.ChildObject = null;
            this.tok_cd.ChildValue = "";
            this.tok_cd.CodeFieldsMap = null;
            this.tok_cd.CodeHintMode = false;
            this.tok_cd.CodeKbn = "m_tokui";
            this.tok_cd.CustomInputCheck = false;
            this.tok_cd.DefaultValue = "";
            this.tok_cd.EnterKeyFlg = false;
            this.tok_cd.EnterValidateMode = false;
            this.tok_cd.ExceptChanged = false;
            this.tok_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tok_cd.GroupId = "tok_cd";
            this.tok_cd.ImeManualMode = false;
            this.tok_cd.IsDynamic = false;
            this.tok_cd.KeepBackColor = 0;
            this.tok_cd.Location = new System.Drawing.Point(80, 80);
            this.tok_cd.LockReadOnlyMode = true;
            this.tok_cd.MaxValue = 2147483647;
            this.tok_cd.MinValue = -2147483648;
            this.tok_cd.Name = "tok_cd";
            this.tok_cd.NameObject = null;
            this.tok_cd.ParentCode = null;
            this.tok_cd.ParentConnectMode = false;
            this.tok_cd.Prefix = "";
            this.tok_cd.SearchId = "tok_cd";
            this.tok_cd.SearchMode = true;
            this.tok_cd.Size = new System.Drawing.Size(70, 22);
            this.tok_cd.StaticMode = false;
            this.tok_cd.TabIndex = 210;
            this.tok_cd.TextKind = ControlUtil.TextKinds.Numeric;
            this.tok_cd.ToUpper = false;
            this.tok_cd.Value = "";
            this.tok_cd.Visible = false;
            // 
            // baseLabel27
            // 
            this.baseLabel27.AutoSize = true;
            this.baseLabel27.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel27.GroupId = "tok_cd";
            this.baseLabel27.IsDynamic = false;
            this.baseLabel27.Location = new System.Drawing.Point(5, 84);
            this.baseLabel27.MaxLength = 2147483647;
            this.baseLabel27.Name = "baseLabel27";
            this.baseLabel27.Prefix = "";
            this.baseLabel27.Size = new System.Drawing.Size(71, 15);
            this.baseLabel27.TabIndex = 10302;
            this.baseLabel27.Text = "得 意 先";
            this.baseLabel27.TextKind = ControlUtil.TextKinds.All;
            this.baseLabel27.Value = "得 意 先";
            this.baseLabel27.Visible = false;
            // 
            // tok_nm
            // 
            this.tok_nm.AlignManualMode = false;
            this.tok_nm.AlwaysValidateMode = false;
            this.tok_nm.AutoDefaultMode = false;
            this.tok_nm.AutoForwardMode = false;
            this.tok_nm.BackColor = System.Drawing.SystemColors.Control;
            this.tok_nm.BackColorKeepFlg = false;
            this.tok_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tok_nm.ByteMode = false;
            this.tok_nm.ChildObject = null;
            this.tok_nm.ChildValue = "";
            this.tok_nm.CodeFieldsMap = null;
            this.tok_nm.CodeHintMode = false;
            this.tok_nm.CodeKbn = "";
            this.tok_nm.CustomInputCheck = false;
            this.tok_nm.DefaultValue = "";
            this.tok_nm.Enabled = false;
            this.tok_nm.EnterKeyFlg = false;
            this.tok_nm.EnterValidateMode = false;
            this.tok_nm.ExceptChanged = false;
            this.tok_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tok_nm.GroupId = "tok_cd";
            this.tok_nm.ImeManualMode = false;
            this.tok_nm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tok_nm.IsDynamic = false;
            this.tok_nm.KeepBackColor = 0;
            this.tok_nm.Location = new System.Drawing.Point(195, 80);
            this.tok_nm.LockReadOnlyMode = true;
            this.tok_nm.MaxValue = 2147483647;
            this.tok_nm.MinValue = -2147483648;
            this.tok_nm.Name = "tok_nm";
            this.tok_nm.NameObject = null;
            this.tok_nm.ParentCode = null;
            this.tok_nm.ParentConnectMode = false;
            this.tok_nm.Prefix = "";
            this.tok_nm.SearchId = "";
            this.tok_nm.SearchMode = true;
            this.tok_nm.Size = new System.Drawing.Size(290, 22);
            this.tok_nm.StaticMode = false;
            this.tok_nm.TabIndex = 10301;
            this.tok_nm.TextKind = ControlUtil.TextKinds.Zenkaku;
            this.tok_nm.ToUpper = false;
            this.tok_nm.Value = "";
            this.tok_nm.Visible = false;
            // 
            // minus_flg
            // 
            this.minus_flg.AutoSize = true;
            this.minus_flg.BackColorKeepFlg = false;
            this.minus_flg.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.minus_flg.GroupId = "st-jucyu";
            this.minus_flg.KeepBackColor = 0;
            this.minus_flg.Location = new System.Drawing.Point(940, 60);
            this.minus_flg.Name = "minus_flg";
            this.minus_flg.Size = new System.Drawing.Size(122, 19);
            this.minus_flg.TabIndex = 10304;
            this.minus_flg.TabStop = false;
            this.minus_flg.Text = "マイナス在庫";
            this.minus_flg.UseVisualStyleBackColor = false;
            this.minus_flg.Visible = false;
            this.minus_flg.CheckedChanged += new System.EventHandler(this.minus_flg_CheckedChanged);
            // 
            // hacyu_taisyo_flg
            // 
            this.hacyu_taisyo_flg.AutoSize = true;
            this.hacyu_taisyo_flg.BackColorKeepFlg = false;
            this.hacyu_taisyo_flg.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hacyu_taisyo_flg.GroupId = "st-hacyu";
            this.hacyu_taisyo_flg.KeepBackColor = 0;
            this.hacyu_taisyo_flg.Location = new System.Drawing.Point(940, 35);
            this.hacyu_taisyo_flg.Name = "hacyu_taisyo_flg";
            this.hacyu_taisyo_flg.Size = new System.Drawing.Size(186, 19);
            this.hacyu_taisyo_flg.TabIndex = 10306;
            this.hacyu_taisyo_flg.TabStop = false;
            this.hacyu_taisyo_flg.Text = "予定数に発注数を加算";
            this.hacyu_taisyo_flg.UseVisualStyleBackColor = false;
            this.hacyu_taisyo_flg.Visible = false;
            this.hacyu_taisyo_flg.CheckedChanged += new System.EventHandler(this.minus_flg_CheckedChanged);
            // 
            // btnF08
            // 
            this.btnF08.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnF08.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
            this.btnF08.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnF08.GroupId = "1";
            this.btnF08.Location = new System.Drawing.Point(675, 0);
            this.btnF08.Name = "btnF08";
            this.btnF08.NoCheckFlg = false;
            this.btnF08.Size = new System.Drawing.Size(100, 30);
            this.btnF08.TabIndex = 10294;
            this.btnF08.TabStop = false;
            this.btnF08.Text = "F8:入出庫履歴";
            this.btnF08.UseVisualStyleBackColor = false;
            this.btnF08.Click += new System.EventHandler(this.btnF08_Click);
            // 
            // btnSF03
            // 
            this.btnSF03.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSF03.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSF03.ForeColor = System.Drawing.Color.Blue;
            this.btnSF03.GroupId = "seisan-ju";
            this.btnSF03.Location = new System.Drawing.Point(211, 0);
            this.btnSF03.Name = "btnSF03";
            this.btnSF03.NoCheckFlg = false;
            this.btnSF03.Size = new System.Drawing.Size(105, 30);
            this.btnSF03.TabIndex = 10295;
            this.btnSF03.TabStop = false;
            this.btnSF03.Text = "SF3:EXCEL取込";
            this.btnSF03.UseVisualStyleBackColor = false;
            this.btnSF03.Visible = false;
            this.btnSF03.Click += new System.EventHandler(this.btnSF03_Click);
            // 
            // tana_ymd
            // 
            this.tana_ymd.AlignManualMode = false;
            this.tana_ymd.AlwaysValidateMode = false;
            this.tana_ymd.AutoDefaultMode = false;
            this.tana_ymd.AutoForwardMode = false;
            this.tana_ymd.BackColorKeepFlg = true;
            this.tana_ymd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tana_ymd.ByteMode = false;
            this.tana_ymd.ChildObject = null;
            this.tana_ymd.ChildValue = "";
            this.tana_ymd.CodeFieldsMap = null;
            this.tana_ymd.CodeHintMode = false;
            this.tana_ymd.CodeKbn = "";
            this.tana_ymd.CustomInputCheck = false;
            this.tana_ymd.DefaultValue = "";
            this.tana_ymd.EnterKeyFlg = false;
            this.tana_ymd.EnterValidateMode = false;
            this.tana_ymd.ExceptChanged = false;
            this.tana_ymd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tana_ymd.GroupId = "tana_ymd";
            this.tana_ymd.ImeManualMode = false;
            this.tana_ymd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tana_ymd.IsDynamic = false;
            this.tana_ymd.KeepBackColor = -1;
            this.tana_ymd.Location = new System.Drawing.Point(211, 3);
            this.tana_ymd.LockReadOnlyMode = true;
            this.tana_ymd.MaxValue = 2147483647;
            this.tana_ymd.MinValue = -2147483648;
            this.tana_ymd.Name = "tana_ymd";
            this.tana_ymd.NameObject = null;
            this.tana_ymd.ParentCode = null;
            this.tana_ymd.ParentConnectMode = false;
            this.tana_ymd.Prefix = "";
            this.tana_ymd.SearchId = "";
            this.tana_ymd.SearchMode = true;
            this.tana_ymd.Size = new System.Drawing.Size(90, 22);
            this.tana_ymd.StaticMode = false;
            this.tana_ymd.TabIndex = 10294;
            this.tana_ymd.TextKind = ControlUtil.TextKinds.Date;
            this.tana_ymd.ToUpper = false;
            this.tana_ymd.Value = "";
            this.tana_ymd.Visible = false;
            // 
            // calendarButton2
            // 
            this.calendarButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.calendarButton2.GroupId = "tana_ymd";
            this.calendarButton2.LinkControl = this.tana_ymd;
            this.calendarButton2.LinkObject = null;
            this.calendarButton2.Location = new System.Drawing.Point(301, 3);
            this.calendarButton2.Name = "calendarButton2";
            this.calendarButton2.Size = new System.Drawing.Size(28, 23);
            this.calendarButton2.TabIndex = 10296;
            this.calendarButton2.TabStop = false;
            this.calendarButton2.Text = "▼";
            this.calendarButton2.UseVisualStyleBackColor = false;
            this.calendarButton2.Visible = false;
            // 
            // baseLabel6
            // 
            this.baseLabel6.AutoSize = true;
            this.baseLabel6.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel6.GroupId = "tana_ymd";
            this.baseLabel6.IsDynamic = false;
            this.baseLabel6.Location = new System.Drawing.Point(152, 7);
            this.baseLabel6.MaxLength = 2147483647;
            this.baseLabel6.Name = "baseLabel6";
            this.baseLabel6.Prefix = "";
            this.baseLabel6.Size = new System.Drawing.Size(55, 15);
            this.baseLabel6.TabIndex = 10295;
            this.baseLabel6.Text = "棚卸日";
            this.baseLabel6.TextKind = ControlUtil.TextKinds.All;
            this.baseLabel6.Value = "棚卸日";
            this.baseLabel6.Visible = false;
            // 
            // hin_loc_no
            // 
            this.hin_loc_no.AlignManualMode = false;
            this.hin_loc_no.AlwaysValidateMode = false;
            this.hin_loc_no.AutoDefaultMode = false;
            this.hin_loc_no.AutoForwardMode = false;
            this.hin_loc_no.BackColorKeepFlg = false;
            this.hin_loc_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hin_loc_no.ByteMode = false;
            this.hin_loc_no.ChildObject = null;
            this.hin_loc_no.ChildValue = "";
            this.hin_loc_no.CodeFieldsMap = null;
            this.hin_loc_no.CodeHintMode = false;
            this.hin_loc_no.CodeKbn = "";
            this.hin_loc_no.CustomInputCheck = false;
            this.hin_loc_no.DefaultValue = "";
            this.hin_loc_no.EnterKeyFlg = false;
            this.hin_loc_no.EnterValidateMode = false;
            this.hin_loc_no.ExceptChanged = false;
            this.hin_loc_no.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hin_loc_no.GroupId = "hin_loc";
            this.hin_loc_no.ImeManualMode = false;
            this.hin_loc_no.IsDynamic = false;
            this.hin_loc_no.KeepBackColor = 0;
            this.hin_loc_no.Location = new System.Drawing.Point(565, 80);
            this.hin_loc_no.LockReadOnlyMode = false;
            this.hin_loc_no.MaxValue = 2147483647;
            this.hin_loc_no.MinValue = -2147483648;
            this.hin_loc_no.Name = "hin_loc_no";
            this.hin_loc_no.NameObject = null;
            this.hin_loc_no.ParentCode = null;
            this.hin_loc_no.ParentConnectMode = false;
            this.hin_loc_no.Prefix = "";
            this.hin_loc_no.SearchId = "";
            this.hin_loc_no.SearchMode = true;
            this.hin_loc_no.Size = new System.Drawing.Size(65, 22);
            this.hin_loc_no.StaticMode = false;
            this.hin_loc_no.TabIndex = 10308;
            this.hin_loc_no.Text = "12345678901234567%";
            this.hin_loc_no.TextKind = ControlUtil.TextKinds.All;
            this.hin_loc_no.ToUpper = false;
            this.hin_loc_no.Value = "12345678901234567%";
            this.hin_loc_no.Visible = false;
            // 
            // baseLabel7
            // 
            this.baseLabel7.AutoSize = true;
            this.baseLabel7.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel7.GroupId = "hin_loc";
            this.baseLabel7.IsDynamic = false;
            this.baseLabel7.Location = new System.Drawing.Point(491, 84);
            this.baseLabel7.MaxLength = 2147483647;
            this.baseLabel7.Name = "baseLabel7";
            this.baseLabel7.Prefix = "";
            this.baseLabel7.Size = new System.Drawing.Size(71, 15);
            this.baseLabel7.TabIndex = 10307;
            this.baseLabel7.Text = "在庫場所";
            this.baseLabel7.TextKind = ControlUtil.TextKinds.All;
            this.baseLabel7.Value = "在庫場所";
            this.baseLabel7.Visible = false;
            // 
            // BASV0610
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 658);
            this.Name = "BASV0610";
            this.SelectMode = false;
            this.Text = "在庫照会";
            this.Dispatch += new BaseForm.DispatchEventHandler(this.BASV0610_Dispatch);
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
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
