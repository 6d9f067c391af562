/*
 * Product master maintenance screen: a RegistMainteForm that lays out sixteen label and text box
 * pairs in two columns (labels at x 10 and 470, boxes at x 110 and 570), with hin_cd read-only,
 * and hands the footer's F1 and F12 buttons to a RegistStdLogic created once the controls exist.
 */
namespace torrelio
{
    /// <summary>
    /// 商品マスタ保守画面（初期値 hin_cd の商品を表示し、F1 で登録します）
    /// </summary>
    public class BASV1010 : RegistMainteForm
    {
        private BaseLabel baseLabel1;
        private BaseTextBox hin_cd;
        private BaseLabel baseLabel2;
        private BaseTextBox hin_nm;
        private BaseLabel baseLabel3;
        private BaseTextBox jan_cd;
        private BaseLabel baseLabel4;
        private BaseTextBox dcat_cd;
        private BaseLabel baseLabel5;
        private BaseTextBox cat_cd;
        private BaseLabel baseLabel6;
        private BaseTextBox brand_cd;
        private BaseLabel baseLabel7;
        private BaseTextBox price_kbn;
        private BaseLabel baseLabel8;
        private BaseTextBox hin_sts;
        private BaseLabel baseLabel9;
        private BaseTextBox tanka;
        private BaseLabel baseLabel10;
        private BaseTextBox stanka;
        private BaseLabel baseLabel11;
        private BaseTextBox htanka;
        private BaseLabel baseLabel12;
        private BaseTextBox tani;
        private BaseLabel baseLabel13;
        private BaseTextBox iri_su;
        private BaseLabel baseLabel14;
        private BaseTextBox iri_tani;
        private BaseLabel baseLabel15;
        private BaseTextBox hin_loc_no;
        private BaseLabel baseLabel16;
        private BaseTextBox tok_cd;

        public BASV1010()
        {
            // The BaseEntryForm constructor has already run and created pnlfooter, so
            // InitializeComponent can suspend its layout; logic is assigned only afterwards, which
            // works because the footer button lambdas read it at click time, not when they are
            // created.
            InitializeComponent();

            // 画面ロジッククラスの作成
            this.logic = new RegistStdLogic(this);
        }

        private void InitializeComponent()
        {
            this.baseLabel1 = new BaseLabel();
            this.hin_cd = new BaseTextBox();
            this.baseLabel2 = new BaseLabel();
            this.hin_nm = new BaseTextBox();
            this.baseLabel3 = new BaseLabel();
            this.jan_cd = new BaseTextBox();
            this.baseLabel4 = new BaseLabel();
            this.dcat_cd = new BaseTextBox();
            this.baseLabel5 = new BaseLabel();
            this.cat_cd = new BaseTextBox();
            this.baseLabel6 = new BaseLabel();
            this.brand_cd = new BaseTextBox();
            this.baseLabel7 = new BaseLabel();
            this.price_kbn = new BaseTextBox();
            this.baseLabel8 = new BaseLabel();
            this.hin_sts = new BaseTextBox();
            this.baseLabel9 = new BaseLabel();
            this.tanka = new BaseTextBox();
            this.baseLabel10 = new BaseLabel();
            this.stanka = new BaseTextBox();
            this.baseLabel11 = new BaseLabel();
            this.htanka = new BaseTextBox();
            this.baseLabel12 = new BaseLabel();
            this.tani = new BaseTextBox();
            this.baseLabel13 = new BaseLabel();
            this.iri_su = new BaseTextBox();
            this.baseLabel14 = new BaseLabel();
            this.iri_tani = new BaseTextBox();
            this.baseLabel15 = new BaseLabel();
            this.hin_loc_no = new BaseTextBox();
            this.baseLabel16 = new BaseLabel();
            this.tok_cd = new BaseTextBox();
            this.pnlfooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseLabel1
            // 
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Location = new System.Drawing.Point(10, 19);
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Size = new System.Drawing.Size(80, 15);
            this.baseLabel1.TabIndex = 1;
            this.baseLabel1.Text = "品番";
            // 
            // hin_cd
            // 
            this.hin_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hin_cd.Location = new System.Drawing.Point(110, 15);
            this.hin_cd.Name = "hin_cd";
            this.hin_cd.ReadOnly = true;
            this.hin_cd.Size = new System.Drawing.Size(120, 22);
            this.hin_cd.TabIndex = 2;
            // 
            // baseLabel2
            // 
            this.baseLabel2.AutoSize = true;
            this.baseLabel2.Location = new System.Drawing.Point(10, 51);
            this.baseLabel2.Name = "baseLabel2";
            this.baseLabel2.Size = new System.Drawing.Size(80, 15);
            this.baseLabel2.TabIndex = 3;
            this.baseLabel2.Text = "品名";
            // 
            // hin_nm
            // 
            this.hin_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hin_nm.Location = new System.Drawing.Point(110, 47);
            this.hin_nm.Name = "hin_nm";
            this.hin_nm.Size = new System.Drawing.Size(300, 22);
            this.hin_nm.TabIndex = 4;
            // 
            // baseLabel3
            // 
            this.baseLabel3.AutoSize = true;
            this.baseLabel3.Location = new System.Drawing.Point(10, 83);
            this.baseLabel3.Name = "baseLabel3";
            this.baseLabel3.Size = new System.Drawing.Size(80, 15);
            this.baseLabel3.TabIndex = 5;
            this.baseLabel3.Text = "JAN";
            // 
            // jan_cd
            // 
            this.jan_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jan_cd.Location = new System.Drawing.Point(110, 79);
            this.jan_cd.Name = "jan_cd";
            this.jan_cd.Size = new System.Drawing.Size(150, 22);
            this.jan_cd.TabIndex = 6;
            // 
            // baseLabel4
            // 
            this.baseLabel4.AutoSize = true;
            this.baseLabel4.Location = new System.Drawing.Point(10, 115);
            this.baseLabel4.Name = "baseLabel4";
            this.baseLabel4.Size = new System.Drawing.Size(80, 15);
            this.baseLabel4.TabIndex = 7;
            this.baseLabel4.Text = "小分類";
            // 
            // dcat_cd
            // 
            this.dcat_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dcat_cd.Location = new System.Drawing.Point(110, 111);
            this.dcat_cd.Name = "dcat_cd";
            this.dcat_cd.Size = new System.Drawing.Size(60, 22);
            this.dcat_cd.TabIndex = 8;
            // 
            // baseLabel5
            // 
            this.baseLabel5.AutoSize = true;
            this.baseLabel5.Location = new System.Drawing.Point(10, 147);
            this.baseLabel5.Name = "baseLabel5";
            this.baseLabel5.Size = new System.Drawing.Size(80, 15);
            this.baseLabel5.TabIndex = 9;
            this.baseLabel5.Text = "分類";
            // 
            // cat_cd
            // 
            this.cat_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cat_cd.Location = new System.Drawing.Point(110, 143);
            this.cat_cd.Name = "cat_cd";
            this.cat_cd.Size = new System.Drawing.Size(60, 22);
            this.cat_cd.TabIndex = 10;
            // 
            // baseLabel6
            // 
            this.baseLabel6.AutoSize = true;
            this.baseLabel6.Location = new System.Drawing.Point(10, 179);
            this.baseLabel6.Name = "baseLabel6";
            this.baseLabel6.Size = new System.Drawing.Size(80, 15);
            this.baseLabel6.TabIndex = 11;
            this.baseLabel6.Text = "ブランド";
            // 
            // brand_cd
            // 
            this.brand_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.brand_cd.Location = new System.Drawing.Point(110, 175);
            this.brand_cd.Name = "brand_cd";
            this.brand_cd.Size = new System.Drawing.Size(60, 22);
            this.brand_cd.TabIndex = 12;
            // 
            // baseLabel7
            // 
            this.baseLabel7.AutoSize = true;
            this.baseLabel7.Location = new System.Drawing.Point(10, 211);
            this.baseLabel7.Name = "baseLabel7";
            this.baseLabel7.Size = new System.Drawing.Size(80, 15);
            this.baseLabel7.TabIndex = 13;
            this.baseLabel7.Text = "価格設定";
            // 
            // price_kbn
            // 
            this.price_kbn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.price_kbn.Location = new System.Drawing.Point(110, 207);
            this.price_kbn.Name = "price_kbn";
            this.price_kbn.Size = new System.Drawing.Size(60, 22);
            this.price_kbn.TabIndex = 14;
            // 
            // baseLabel8
            // 
            this.baseLabel8.AutoSize = true;
            this.baseLabel8.Location = new System.Drawing.Point(10, 243);
            this.baseLabel8.Name = "baseLabel8";
            this.baseLabel8.Size = new System.Drawing.Size(80, 15);
            this.baseLabel8.TabIndex = 15;
            this.baseLabel8.Text = "商品状況";
            // 
            // hin_sts
            // 
            this.hin_sts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hin_sts.Location = new System.Drawing.Point(110, 239);
            this.hin_sts.Name = "hin_sts";
            this.hin_sts.Size = new System.Drawing.Size(60, 22);
            this.hin_sts.TabIndex = 16;
            // 
            // baseLabel9
            // 
            this.baseLabel9.AutoSize = true;
            this.baseLabel9.Location = new System.Drawing.Point(470, 19);
            this.baseLabel9.Name = "baseLabel9";
            this.baseLabel9.Size = new System.Drawing.Size(80, 15);
            this.baseLabel9.TabIndex = 17;
            this.baseLabel9.Text = "販売単価";
            // 
            // tanka
            // 
            this.tanka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tanka.Location = new System.Drawing.Point(570, 15);
            this.tanka.Name = "tanka";
            this.tanka.Size = new System.Drawing.Size(100, 22);
            this.tanka.TabIndex = 18;
            // 
            // baseLabel10
            // 
            this.baseLabel10.AutoSize = true;
            this.baseLabel10.Location = new System.Drawing.Point(470, 51);
            this.baseLabel10.Name = "baseLabel10";
            this.baseLabel10.Size = new System.Drawing.Size(80, 15);
            this.baseLabel10.TabIndex = 19;
            this.baseLabel10.Text = "仕入単価";
            // 
            // stanka
            // 
            this.stanka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stanka.Location = new System.Drawing.Point(570, 47);
            this.stanka.Name = "stanka";
            this.stanka.Size = new System.Drawing.Size(100, 22);
            this.stanka.TabIndex = 20;
            // 
            // baseLabel11
            // 
            this.baseLabel11.AutoSize = true;
            this.baseLabel11.Location = new System.Drawing.Point(470, 83);
            this.baseLabel11.Name = "baseLabel11";
            this.baseLabel11.Size = new System.Drawing.Size(80, 15);
            this.baseLabel11.TabIndex = 21;
            this.baseLabel11.Text = "出庫料率";
            // 
            // htanka
            // 
            this.htanka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htanka.Location = new System.Drawing.Point(570, 79);
            this.htanka.Name = "htanka";
            this.htanka.Size = new System.Drawing.Size(100, 22);
            this.htanka.TabIndex = 22;
            // 
            // baseLabel12
            // 
            this.baseLabel12.AutoSize = true;
            this.baseLabel12.Location = new System.Drawing.Point(470, 115);
            this.baseLabel12.Name = "baseLabel12";
            this.baseLabel12.Size = new System.Drawing.Size(80, 15);
            this.baseLabel12.TabIndex = 23;
            this.baseLabel12.Text = "単位";
            // 
            // tani
            // 
            this.tani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tani.Location = new System.Drawing.Point(570, 111);
            this.tani.Name = "tani";
            this.tani.Size = new System.Drawing.Size(60, 22);
            this.tani.TabIndex = 24;
            // 
            // baseLabel13
            // 
            this.baseLabel13.AutoSize = true;
            this.baseLabel13.Location = new System.Drawing.Point(470, 147);
            this.baseLabel13.Name = "baseLabel13";
            this.baseLabel13.Size = new System.Drawing.Size(80, 15);
            this.baseLabel13.TabIndex = 25;
            this.baseLabel13.Text = "入数";
            // 
            // iri_su
            // 
            this.iri_su.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.iri_su.Location = new System.Drawing.Point(570, 143);
            this.iri_su.Name = "iri_su";
            this.iri_su.Size = new System.Drawing.Size(100, 22);
            this.iri_su.TabIndex = 26;
            // 
            // baseLabel14
            // 
            this.baseLabel14.AutoSize = true;
            this.baseLabel14.Location = new System.Drawing.Point(470, 179);
            this.baseLabel14.Name = "baseLabel14";
            this.baseLabel14.Size = new System.Drawing.Size(80, 15);
            this.baseLabel14.TabIndex = 27;
            this.baseLabel14.Text = "入数単位";
            // 
            // iri_tani
            // 
            this.iri_tani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.iri_tani.Location = new System.Drawing.Point(570, 175);
            this.iri_tani.Name = "iri_tani";
            this.iri_tani.Size = new System.Drawing.Size(60, 22);
            this.iri_tani.TabIndex = 28;
            // 
            // baseLabel15
            // 
            this.baseLabel15.AutoSize = true;
            this.baseLabel15.Location = new System.Drawing.Point(470, 211);
            this.baseLabel15.Name = "baseLabel15";
            this.baseLabel15.Size = new System.Drawing.Size(80, 15);
            this.baseLabel15.TabIndex = 29;
            this.baseLabel15.Text = "ロケ";
            // 
            // hin_loc_no
            // 
            this.hin_loc_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hin_loc_no.Location = new System.Drawing.Point(570, 207);
            this.hin_loc_no.Name = "hin_loc_no";
            this.hin_loc_no.Size = new System.Drawing.Size(100, 22);
            this.hin_loc_no.TabIndex = 30;
            // 
            // baseLabel16
            // 
            this.baseLabel16.AutoSize = true;
            this.baseLabel16.Location = new System.Drawing.Point(470, 243);
            this.baseLabel16.Name = "baseLabel16";
            this.baseLabel16.Size = new System.Drawing.Size(80, 15);
            this.baseLabel16.TabIndex = 31;
            this.baseLabel16.Text = "得意先";
            // 
            // tok_cd
            // 
            this.tok_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tok_cd.Location = new System.Drawing.Point(570, 239);
            this.tok_cd.Name = "tok_cd";
            this.tok_cd.Size = new System.Drawing.Size(100, 22);
            this.tok_cd.TabIndex = 32;
            // 
            // BASV1010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 320);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Controls.Add(this.baseLabel1);
            this.Controls.Add(this.hin_cd);
            this.Controls.Add(this.baseLabel2);
            this.Controls.Add(this.hin_nm);
            this.Controls.Add(this.baseLabel3);
            this.Controls.Add(this.jan_cd);
            this.Controls.Add(this.baseLabel4);
            this.Controls.Add(this.dcat_cd);
            this.Controls.Add(this.baseLabel5);
            this.Controls.Add(this.cat_cd);
            this.Controls.Add(this.baseLabel6);
            this.Controls.Add(this.brand_cd);
            this.Controls.Add(this.baseLabel7);
            this.Controls.Add(this.price_kbn);
            this.Controls.Add(this.baseLabel8);
            this.Controls.Add(this.hin_sts);
            this.Controls.Add(this.baseLabel9);
            this.Controls.Add(this.tanka);
            this.Controls.Add(this.baseLabel10);
            this.Controls.Add(this.stanka);
            this.Controls.Add(this.baseLabel11);
            this.Controls.Add(this.htanka);
            this.Controls.Add(this.baseLabel12);
            this.Controls.Add(this.tani);
            this.Controls.Add(this.baseLabel13);
            this.Controls.Add(this.iri_su);
            this.Controls.Add(this.baseLabel14);
            this.Controls.Add(this.iri_tani);
            this.Controls.Add(this.baseLabel15);
            this.Controls.Add(this.hin_loc_no);
            this.Controls.Add(this.baseLabel16);
            this.Controls.Add(this.tok_cd);
            this.Name = "BASV1010";
            this.Text = "商品マスタ保守";
            this.pnlfooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
