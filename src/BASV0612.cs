/*
 * Implements the 棚卸管理 screen as a thin event layer over a BASV0612Logic object, which does all
 * searching, display, update, printing and Excel work. The constructor builds the designer
 * controls first and then creates the logic object with this form. Each handler forwards to one or
 * two logic calls inside a try/catch. Any exception goes to parseError on the base form, so a
 * failure is reported through one path and does not escape the event. Moving to a row in the left
 * history grid (grdList) loads the right detail grid (grdList2). A search refresh follows a
 * successful report print and every toggle of the last-update checkbox.
 */
using System;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 棚卸管理
    /// </summary>
    public partial class BASV0612 : BaseSearchForm
    {
        BASV0612Logic logic;

        public BASV0612()
        {
            InitializeComponent();

            // Created only after InitializeComponent, so every designer control already exists
            // when the logic object receives this form.
            this.logic = new BASV0612Logic(this);
        }

        /// <summary>
        ///  ロード時処理
        /// </summary>
        private void BASV0612_Load(object sender, EventArgs e)
        {
            try
            {
                this.logic.init();
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        /// <summary>
        /// 帳票印刷
        /// </summary>
        private void btnF02_Click(object sender, EventArgs e)
        {
            try
            {
                // 帳票出力
                if (this.logic.report())
                {
                    // The lists are refreshed only when report returns true; a false result leaves
                    // both grids as they were.
                    this.logic.doSearch();
                }
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void btnF03_Click(object sender, EventArgs e)
        {
            try
            {
           
                // The F3 button is wired to this handler, so it calls changeTanaYmd rather than
                // doSearch; a plain refresh of the lists is on F4.
                this.logic.changeTanaYmd();
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void btnF04_Click(object sender, EventArgs e)
        {
            try
            {
                this.logic.doSearch();
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void btnF06_Click(object sender, EventArgs e)
        {
            try
            {
                this.logic.checkedAll("grdList2", false);
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void btnF07_Click(object sender, EventArgs e)
        {
            try
            {
                this.logic.checkedAll("grdList2", true);
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void btnF08_Click(object sender, EventArgs e)
        {
            try
            {
                this.logic.cancel();
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void btnF12_Click(object sender, EventArgs e)
        {
            try
            {
                this.logic.procF12();
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void BASV0612_ItemSearch(object sender, ItemSearchEventArgs e)
        {
            try
            {
                // Both logic calls receive the same ObjectId from the event. searchItem also gets
                // the SearchId, which the designer sets on hin_cd and loc_no.
                this.logic.searchItem(e.ObjectId, e.SearchId);

                // Runs after searchItem and returns focus to the control that raised the search.
                this.logic.focusField(e.ObjectId);
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }


        /// <summary>
        /// 一覧デリゲート
        /// </summary>
        private void BASV0612_Dispatch(object sender, DispatchEventArgs e)
        {
            try
            {
                // Forwards the event's parameter array unchanged; interpreting it is left to the
                // logic.
                this.logic.dispatch(e.paramAry);
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void grdList2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
             

            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void chk_input_ymd_CheckedChanged(object sender, EventArgs e)
        {
            // Runs a full search on every toggle, both checking and unchecking.
            try
            {
                this.logic.doSearch();
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void btnF01_Click(object sender, EventArgs e)
        {
            try
            {
                // The F1 button (締処理) is wired to this handler, so its click runs doUpdate.
                this.logic.doUpdate();
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void btnF09_Click(object sender, EventArgs e)
        {
            try
            {
                this.logic.doCancel();
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void grdList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Marks the entered row first, then loads the detail grid for that same row. Both
                // calls use e.RowIndex exactly as the grid reports it.
                this.logic.showGridSelected(e.RowIndex);

                this.logic.load_Grid2(e.RowIndex);
           
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void grdList2_SelectRow(object sender, SelectRowEventArgs e)
        {
            try
            {
                // Unlike the history grid's handler, this one passes no row index to the logic.
                this.logic.showHin();
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void btnSF02_Click(object sender, EventArgs e)
        {
            try
            {
                // SF2 writes out through export. It has no confirmation step and no refresh
                // afterwards at this level.
                this.logic.export();
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void loc_no_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnSF03_Click(object sender, EventArgs e)
        {
            try
            {
                // SF3 reads in through import. Unlike the report path, no search refresh follows
                // here.
                this.logic.import();
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void btnF09_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The F9 button is wired to this handler, so its click starts a new entry through
                // newTana.
                this.logic.newTana();
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

        private void btnF10_Click(object sender, EventArgs e)
        {
            try
            {
                // The F10 button is wired here and calls showTana.
                this.logic.showTana();
            }
            catch (Exception err)
            {
                base.parseError(err);
            }
        }

 


    }
}
