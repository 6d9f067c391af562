/*
 * Customer search list built on ViewListForm, with tok_cd and tok_nm condition boxes above two
 * read-only grid columns; its InitializeComponent runs after the base constructor and replaces the
 * splitter distance and client size that createSplit set.
 */
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 得意先検索画面（コード・名称で検索し、ダブルクリックまたは Enter で選びます）
    /// </summary>
    public class BASV8020 : ViewListForm
    {
        private BaseLabel baseLabel1;
        private BaseTextBox tok_cd;
        private BaseLabel baseLabel2;
        private BaseTextBox tok_nm;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_tok_cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_tok_nm;

        public BASV8020()
        {
            InitializeComponent();

            // 画面ロジッククラスの作成
            this.logic = new ViewListLogic(this);
        }

        private void InitializeComponent()
        {
            this.baseLabel1 = new BaseLabel();
            this.tok_cd = new BaseTextBox();
            this.baseLabel2 = new BaseLabel();
            this.tok_nm = new BaseTextBox();
            this.clm_tok_cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_tok_nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlfooter.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.tok_cd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.tok_nm);
            // 
            // splitContainer1
            // 
            this.splitContainer1.SplitterDistance = 35;
            // 
            // grdList
            // 
            this.grdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_tok_cd,
            this.clm_tok_nm});
            // 
            // clm_tok_cd
            // 
            this.clm_tok_cd.HeaderText = "得意先CD";
            this.clm_tok_cd.Name = "tok_cd";
            this.clm_tok_cd.ReadOnly = true;
            this.clm_tok_cd.Width = 120;
            // 
            // clm_tok_nm
            // 
            this.clm_tok_nm.HeaderText = "得意先名";
            this.clm_tok_nm.Name = "tok_nm";
            this.clm_tok_nm.ReadOnly = true;
            this.clm_tok_nm.Width = 400;
            // 
            // baseLabel1
            // 
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Location = new System.Drawing.Point(5, 9);
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Size = new System.Drawing.Size(48, 15);
            this.baseLabel1.TabIndex = 10;
            this.baseLabel1.Text = "コード";
            // 
            // tok_cd
            // 
            this.tok_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tok_cd.Location = new System.Drawing.Point(61, 5);
            this.tok_cd.Name = "tok_cd";
            this.tok_cd.Size = new System.Drawing.Size(100, 22);
            this.tok_cd.TabIndex = 11;
            // 
            // baseLabel2
            // 
            this.baseLabel2.AutoSize = true;
            this.baseLabel2.Location = new System.Drawing.Point(230, 9);
            this.baseLabel2.Name = "baseLabel2";
            this.baseLabel2.Size = new System.Drawing.Size(32, 15);
            this.baseLabel2.TabIndex = 20;
            this.baseLabel2.Text = "名称";
            // 
            // tok_nm
            // 
            this.tok_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tok_nm.Location = new System.Drawing.Point(270, 5);
            this.tok_nm.Name = "tok_nm";
            this.tok_nm.Size = new System.Drawing.Size(250, 22);
            this.tok_nm.TabIndex = 21;
            // 
            // BASV8020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "BASV8020";
            this.Text = "得意先検索";
            this.pnlfooter.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
