/*
 * Tests for screen BASV0613, which edits slips with a header (dates, staff, note), product lines
 * in grid grdList and quantity/amount totals, saved to t_tana and t_tana_m. TestBase rebuilds the
 * database before each test, and the constructor then seeds three products, stock for A001 only,
 * and slip 1 with two lines. Each test opens the form through slip(), drives its controls and
 * grid, and checks the screen and the tables. Some tests first change a setting row with
 * setting(), before the form is opened.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace torrelio.Tests
{
    public class BASV0613Tests : TestBase
    {
        /// <summary>
        /// Taken when the test class is built, in the same eight-digit form the date boxes show, so
        /// a new slip's dates can be compared as text.
        /// </summary>
        private readonly string today = DateTime.Now.ToString("yyyyMMdd");

        public BASV0613Tests()
        {
            // Only A001 has stock, so a saved A002 line gets an empty time_stock. Slip 1 totals
            // 9+2=11 in quantity and 855+600=1455 in amount, and it is why a new slip shows 1 as
            // the last number and gets 2 when saved.
            execute(@"insert into m_hin (hin_cd, hin_nm, stanka) values ('A001','りんごジュース',100),('A002','みかん',80),('B001','タオル',300);
                insert into t_zaiko (hin_cd, loc_no, now_stock, now_ztanka) values ('A001','',10,95);
                insert into t_tana (tana_ymd, tana_dd, syori_ymd, input_ymd, tan_cd, biko1) values ('20261130','30','20261130','20261201','001','月末');
                insert into t_tana_m (den_no, hin_cd, tana_suryo, tanka, kingaku, time_stock, time_tanka) values (1,'A001',9,95,855,10,95),(1,'B001',2,300,600,2,300);");
        }

        /// <summary>
        /// With no number the form opens a blank new slip; with one, it loads that slip.
        /// </summary>
        private BASV0613 slip(string denNo = null)
        {
            BASV0613 form = new BASV0613();
            if (denNo != null)
            {
                form.initValues = new Hashtable { { "den_no", denNo } };
            }
            // open shows the form and pumps pending messages, so loading has finished before any
            // assertion.
            return open(form);
        }

        [Fact]
        public void newSlipStartsWithTodayStaffAndLatestNumber()
        {
            BASV0613 form = slip();
            Assert.Equal(today, find(form, "input_ymd").Text);
            Assert.Equal(today, find(form, "syori_ymd").Text);
            Assert.Equal("001", ((BaseComboBox)find(form, "tan_cd")).Value);
            Assert.Equal("1", find(form, "last_den_no").Text);
            Assert.Equal("", find(form, "den_no").Text);
            Assert.Empty(column(grid(form), "hin_cd"));
            Assert.True(grid(form).Columns["now_stock"].Visible);
            Assert.Equal("#,##0", grid(form).Columns["kingaku"].DefaultCellStyle.Format);
            Assert.False(find(form, "btnSF10").Enabled);
        }

        [Fact]
        public void calendarButtonSetsTheDate()
        {
            BASV0613 form = slip();
            // The popup is modal and blocks the click, so the handler is registered first and runs
            // from the popup's own message loop.
            whenShown<PopupForm>(popup =>
            {
                MonthCalendar calendar = (MonthCalendar)popup.Controls[0];
                calendar.SetDate(new DateTime(2026, 11, 30));
                raise(calendar, "OnDateSelected", new DateRangeEventArgs(calendar.SelectionStart, calendar.SelectionEnd));
            });
            click(form, "calendarButton2");
            Assert.Equal("20261130", find(form, "syori_ymd").Text);
        }

        [Fact]
        public void typedProductFillsTheLineFromTheMasters()
        {
            setting("nsrc-v0613", "1");
            BASV0613 form = slip();
            BaseGrid g = grid(form);
            editCell(g, 0, "hin_cd", "A001");
            Assert.Equal("りんごジュース", g.readCellString(0, "hin_nm"));
            Assert.Equal("95.00", g.readCellString(0, "tanka"));
            Assert.Equal("10.00", g.readCellString(0, "now_stock"));
        }

        [Fact]
        public void typedProductOpensProductSearchWithTheCode()
        {
            BASV0613 form = slip();
            BaseGrid g = grid(form);
            List<string> listed = null;
            // The search screen is modal; the handler records its list and double-clicks its
            // second row (index 1), so A002 is picked.
            whenShown<BASV8010>(search =>
            {
                listed = column(grid(search), "hin_cd");
                doubleClick(grid(search), 1);
            });
            // A partial code typed here; this test does not set nsrc-v0613.
            editCell(g, 0, "hin_cd", "A");
            Assert.Equal(new List<string> { "A001", "A002" }, listed);
            Assert.Equal("A002", g.readCellString(0, "hin_cd"));
            Assert.Equal("みかん", g.readCellString(0, "hin_nm"));
            Assert.Equal("80.00", g.readCellString(0, "tanka"));
        }

        [Fact]
        public void lineAmountIsRoundedAsSirHasuSays()
        {
            setting("nsrc-v0613", "1");
            List<string> amounts = new List<string>();
            // 20.5 × 5 = 102.5. The expected list shows it becomes 102 with sir-hasu "0" and 103
            // with "1" or empty.
            foreach (string hasu in new[] { "0", "1", "" })
            {
                setting("sir-hasu", hasu);
                BASV0613 form = slip();
                BaseGrid g = grid(form);
                editCell(g, 0, "hin_cd", "A002");
                editCell(g, 0, "tanka", "20.5");
                editCell(g, 0, "suryo", "5");
                amounts.Add(g.readCellString(0, "kingaku"));
                // Each pass disposes its form, so the next pass opens a fresh form after the
                // setting has been changed.
                form.Dispose();
            }
            Assert.Equal(new List<string> { "102", "103", "103" }, amounts);
        }

        [Fact]
        public void saveStoresNewSlipAndKeepsItOpen()
        {
            setting("nsrc-v0613", "1");
            BASV0613 form = slip();
            BaseGrid g = grid(form);
            editCell(g, 0, "hin_cd", "A001");
            editCell(g, 0, "suryo", "3");
            editCell(g, 1, "hin_cd", "A002");
            type(form, "biko1", "再棚卸");
            // The second quantity is left in edit mode, so the F1 save must take the pending text:
            // 3×95 + 2×80 = 285 + 160 = 445, and the quantities total 5.
            typeInCell(g, 1, "suryo", "2");
            // F1 is sent through the key handler rather than a button, which is the path the
            // keyboard takes.
            callLogic(form, "ProcessCmdKey", new Message(), Keys.F1);
            Assert.Equal("2", find(form, "den_no").Text);
            Assert.Equal("5", find(form, "suryo_kei").Text);
            Assert.Equal("445", find(form, "kingaku_kei").Text);
            Assert.True(find(form, "btnSF10").Enabled);
            Assert.Equal(today + " 再棚卸 001", scalar("select tana_ymd || ' ' || biko1 || ' ' || tan_cd from t_tana where den_no = 2"));
            Assert.Equal("A001 3.00 285.00 10.00|A002 2.00 160.00 ", scalar("select string_agg(hin_cd || ' ' || tana_suryo || ' ' || kingaku || ' ' || coalesce(time_stock::text, ''), '|' order by gyo_no) from t_tana_m where den_no = 2"));
            // A second save of the open slip updates slip 2 in place. Its two lines and the two
            // slip headers stay two rows each, and the quantity total becomes 3+4=7.
            editCell(g, 1, "suryo", "4");
            click(form, "btnF01");
            Assert.Equal("7", find(form, "suryo_kei").Text);
            Assert.Equal(2L, scalar("select count(*) from t_tana_m where den_no = 2"));
            Assert.Equal(2L, scalar("select count(*) from t_tana"));
        }

        [Fact]
        public void typedSlipNumberNeverTakesOverTheSave()
        {
            setting("nsrc-v0613", "1");
            BASV0613 form = slip();
            // Typed key by key, so the box's ReadOnly and MaxLength apply. Both saves must still
            // make or keep slip 2, and slip 1's lines stay unchanged.
            typeKeys(form, "den_no", "1");
            editCell(grid(form), 0, "hin_cd", "A002");
            click(form, "btnF01");
            Assert.Equal("2", find(form, "den_no").Text);
            typeKeys(form, "den_no", "1");
            click(form, "btnF01");
            Assert.Equal(new List<string> { "HMSVCOMN_01:処理が完了しました。", "HMSVCOMN_01:処理が完了しました。" }, messages);
            Assert.Equal("1:A001,B001|2:A002", scalar("select string_agg(den_no || ':' || lines, '|' order by den_no) from (select den_no, string_agg(hin_cd, ',' order by gyo_no) as lines from t_tana_m group by den_no) s"));
        }

        [Fact]
        public void openedSlipLoadsHeaderLinesAndTotals()
        {
            BASV0613 form = slip("1");
            Assert.Equal("20261130", find(form, "syori_ymd").Text);
            Assert.Equal("20261201", find(form, "input_ymd").Text);
            Assert.Equal("月末", find(form, "biko1").Text);
            Assert.Equal(new List<string> { "A001", "B001" }, column(grid(form), "hin_cd"));
            Assert.Equal("11", find(form, "suryo_kei").Text);
            Assert.Equal("1455", find(form, "kingaku_kei").Text);
            Assert.True(find(form, "btnSF10").Enabled);
        }

        [Fact]
        public void deleteRemovesSlipAfterConfirmation()
        {
            BASV0613 form = slip("1");
            // Cancel must leave the slip in place; only OK deletes the header and its lines and
            // clears the form for a new slip.
            confirmAnswer = DialogResult.Cancel;
            click(form, "btnSF10");
            Assert.Equal(1L, scalar("select count(*) from t_tana"));
            confirmAnswer = DialogResult.OK;
            click(form, "btnSF10");
            Assert.Equal(0L, scalar("select count(*) from t_tana"));
            Assert.Equal(0L, scalar("select count(*) from t_tana_m"));
            Assert.Equal("", find(form, "den_no").Text);
            Assert.Empty(column(grid(form), "hin_cd"));
            Assert.False(find(form, "btnSF10").Enabled);
            // F12 must leave the form no longer visible.
            click(form, "btnF12");
            Assert.False(form.Visible);
        }
    }
}
