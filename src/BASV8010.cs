/*
 * Product search list built on ViewListForm: hin_cd and hin_nm condition boxes go in the top panel
 * and four read-only columns go in the inherited grid; the two numeric columns share one
 * right-aligned "#,##0.##" style, so 1234.5 shows as 1,234.5 and 1234 as 1,234.
 */
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 商品検索画面（品番・品名で検索し、ダブルクリックまたは Enter で選びます）
    /// </summary>
    public class BASV8010 : ViewListForm
    {
        private BaseLabel baseLabel1;
        private BaseTextBox hin_cd;
        private BaseLabel baseLabel2;
        private BaseTextBox hin_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_hin_cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_hin_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_stanka;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_now_stock;

        public BASV8010()
        {
            InitializeComponent();

            // 画面ロジッククラスの作成
            this.logic = new ViewListLogic(this);
        }

        /// <summary>
        /// Runs after the ViewListForm constructor, so SplitterDistance 35 and ClientSize 700x500
        /// replace the 85 and 1184x662 that createSplit set.
        /// </summary>
        private void InitializeComponent()
        {
            this.baseLabel1 = new BaseLabel();
            this.hin_cd = new BaseTextBox();
            this.baseLabel2 = new BaseLabel();
            this.hin_nm = new BaseTextBox();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleNum = new System.Windows.Forms.DataGridViewCellStyle();
            this.clm_hin_cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_hin_nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_stanka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_now_stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlfooter.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.hin_cd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.hin_nm);
            // 
            // splitContainer1
            // 
            this.splitContainer1.SplitterDistance = 35;
            // 
            // grdList
            // 
            this.grdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_hin_cd,
            this.clm_hin_nm,
            this.clm_stanka,
            this.clm_now_stock});
            dataGridViewCellStyleNum.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleNum.Format = "#,##0.##";
            // 
            // clm_hin_cd
            // 
            this.clm_hin_cd.HeaderText = "品番";
            this.clm_hin_cd.Name = "hin_cd";
            this.clm_hin_cd.ReadOnly = true;
            this.clm_hin_cd.Width = 120;
            // 
            // clm_hin_nm
            // 
            this.clm_hin_nm.HeaderText = "品名";
            this.clm_hin_nm.Name = "hin_nm";
            this.clm_hin_nm.ReadOnly = true;
            this.clm_hin_nm.Width = 300;
            // 
            // clm_stanka
            // 
            this.clm_stanka.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_stanka.HeaderText = "仕入単価";
            this.clm_stanka.Name = "stanka";
            this.clm_stanka.ReadOnly = true;
            this.clm_stanka.Width = 90;
            // 
            // clm_now_stock
            // 
            this.clm_now_stock.DefaultCellStyle = dataGridViewCellStyleNum;
            this.clm_now_stock.HeaderText = "在庫数";
            this.clm_now_stock.Name = "now_stock";
            this.clm_now_stock.ReadOnly = true;
            this.clm_now_stock.Width = 90;
            // 
            // baseLabel1
            // 
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Location = new System.Drawing.Point(5, 9);
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Size = new System.Drawing.Size(32, 15);
            this.baseLabel1.TabIndex = 10;
            this.baseLabel1.Text = "品番";
            // 
            // hin_cd
            // 
            this.hin_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hin_cd.Location = new System.Drawing.Point(45, 5);
            this.hin_cd.Name = "hin_cd";
            this.hin_cd.Size = new System.Drawing.Size(150, 22);
            this.hin_cd.TabIndex = 11;
            // 
            // baseLabel2
            // 
            this.baseLabel2.AutoSize = true;
            this.baseLabel2.Location = new System.Drawing.Point(240, 9);
            this.baseLabel2.Name = "baseLabel2";
            this.baseLabel2.Size = new System.Drawing.Size(32, 15);
            this.baseLabel2.TabIndex = 20;
            this.baseLabel2.Text = "品名";
            // 
            // hin_nm
            // 
            this.hin_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hin_nm.Location = new System.Drawing.Point(280, 5);
            this.hin_nm.Name = "hin_nm";
            this.hin_nm.Size = new System.Drawing.Size(250, 22);
            this.hin_nm.TabIndex = 21;
            // 
            // BASV8010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "BASV8010";
            this.Text = "商品検索";
            this.pnlfooter.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
