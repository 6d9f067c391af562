/*
 * Exercises the BASV0610 stock list screen through the real startup path against a seeded
 * database. Each test sets switches with setting before start opens the form, then types, clicks,
 * presses keys or calls logic methods, and checks the grid, the messages shown as "id:text"
 * strings, and the rows written to t_zaiko, t_tana and t_tana_m. The expected figures come from
 * the constructor's seed data; A002 has no t_zaiko row, which several tests rely on.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace torrelio.Tests
{
    public class BASV0610Tests : TestBase
    {
        public BASV0610Tests()
        {
            // Seed: categories A and B under kind 05, statuses 1 and 9 under 04, plus loc and
            // m_tokui codes; stock rows only for A001 (10 on hand, jucyu_zan 12, hacyu_zan 5) and
            // B001 (5, none).
            execute(@"insert into m_code values ('05','A','食品'),('05','B','雑貨'),('04','1','通常'),('04','9','廃番'),('loc','L1','第1倉庫'),('loc','L2','第2倉庫'),
                  ('m_tokui','T01','山田商店'),('m_tokui','T02','鈴木商事');
                insert into m_hin (hin_cd, hin_nm, cat_cd, hin_sts, tanka, stanka, tok_cd) values
                  ('A001','りんごジュース','A','1',150,100,'T01'),('A002','Orange Juice','A','9',160,110,'T02'),('B001','タオル','B','1',500,300,'T02');
                insert into t_zaiko (hin_cd, loc_no, now_stock, now_ztanka, now_zkingaku, jucyu_zan, hacyu_zan) values
                  ('A001','',10,100,1000,12,5),('B001','',5,300,1500,0,0);");
        }

        private Form start()
        {
            // Empty arguments take the default screen, with the culture and session login id of a
            // real start.
            return open(Program.start(new string[0]));
        }

        [Fact]
        public void startOpensStockListWithProductsAndStock()
        {
            Form form = start();
            Assert.Equal("BASV0610", form.Name);
            BaseGrid g = grid(form);
            Assert.Equal(new List<string> { "A001", "A002", "B001" }, column(g, "hin_cd"));
            // A002 shows blank rather than 0.00 because it has no t_zaiko row.
            Assert.Equal(new List<string> { "10.00", "", "5.00" }, column(g, "now_stock"));
            Assert.Equal("食品", g.readCellString(0, "cat_nm"));
            Assert.Empty(messages);
            // The default list fits the grid (1 px border each side) even with its vertical scroll bar.
            Assert.True(g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) + SystemInformation.VerticalScrollBarWidth <= g.ClientSize.Width - 2);
        }

        [Fact]
        public void settingsShowAndHideFieldsGroupsButtonsAndColumns()
        {
            // The switches are set before start and their combined effect is checked below, not
            // one control per switch.
            setting("hin-jan", "1");
            setting("bus-soko", "1");
            setting("vsub-v0610", "0");
            setting("st-jucyu", "1");
            Form form = start();
            BaseGrid g = grid(form);
            Assert.True(find(form, "jan_cd").Visible);
            Assert.True(find(form, "tok_cd").Visible);
            Assert.False(find(form, "btnF08").Visible);
            Assert.False(find(form, "brand_cd").Visible);
            Assert.True(g.Columns["htanka"].Visible);
            Assert.Equal("保管料率", g.Columns["tanka"].HeaderText);
            Assert.False(g.Columns["goukei_kingaku"].Visible);
            Assert.True(g.Columns["yotei_stock"].Visible);
            Assert.False(g.Columns["hacyu_zan"].Visible);
            Assert.False(g.Columns["chg_loc_no"].Visible);
        }

        [Fact]
        public void everyOptionalColumnOnOpensWithItsRows()
        {
            // Every optional column switch on at once: the extra columns' queries must still run
            // without a message and return all three products.
            foreach (string key in new[] { "location", "hin-loc", "st-jucyu", "st-hacyu", "tani-v0610", "iris-v0610", "irit-v0610", "zaiko-ss", "hin-nmext" })
            {
                setting(key, "1");
            }
            Form form = start();
            BaseGrid g = grid(form);
            Assert.Empty(messages);
            Assert.Equal(3, g.RowCount);
            Assert.True(g.Columns["iri_tani"].Visible);
        }

        [Fact]
        public void searchHonoursCodeNameCategoryStatusAndCustomer()
        {
            Form form = start();
            BaseGrid g = grid(form);
            // Full-width lowercase input still finds Orange Juice, so the name match is
            // insensitive to width and case.
            type(form, "hin_nm", "ｏｒａｎｇｅ");
            click(form, "btnF05");
            Assert.Equal(new List<string> { "A002" }, column(g, "hin_cd"));
            type(form, "hin_nm", "");
            type(form, "cat_cd", "A");
            // Category A gives A001 and A002; status 1 drops A002, whose status is 9.
            type(form, "hin_sts", "1");
            click(form, "btnF05");
            Assert.Equal(new List<string> { "A001" }, column(g, "hin_cd"));
            type(form, "cat_cd", "");
            type(form, "hin_sts", "");
            type(form, "tok_cd", "T02");
            // Customer T02 has A002 and B001; the partial code B leaves B001.
            type(form, "hin_cd", "B");
            click(form, "btnF05");
            Assert.Equal(new List<string> { "B001" }, column(g, "hin_cd"));
            type(form, "hin_cd", "Z");
            click(form, "btnF05");
            Assert.Empty(column(g, "hin_cd"));
            Assert.Equal(new List<string> { "HMSVCOMN_05:該当するデータがありません。" }, messages);
        }

        [Fact]
        public void stockRadioAndBacklogCheckBoxesSearchAtOnce()
        {
            setting("st-jucyu", "1");
            setting("st-hacyu", "1");
            Form form = start();
            BaseGrid g = grid(form);
            ((RadioButton)find(form, "rdo_st_ari")).Checked = true;
            // Setting Checked alone refreshed the list, with no F5; stock present drops A002,
            // which has no stock row.
            Assert.Equal(new List<string> { "A001", "B001" }, column(g, "hin_cd"));
            ((CheckBox)find(form, "minus_flg")).Checked = true;
            // Projected stock here is on hand minus jucyu_zan: A001 10 − 12 = −2 is negative, B001
            // 5 − 0 = 5 is not.
            Assert.Equal(new List<string> { "A001" }, column(g, "hin_cd"));
            Assert.Equal("-2.00", g.readCellString(0, "yotei_stock"));
            ((CheckBox)find(form, "hacyu_taisyo_flg")).Checked = true;
            // Including hacyu_zan makes A001 10 − 12 + 5 = 3, no longer negative, so together with
            // minus_flg nothing is listed.
            Assert.Empty(column(g, "hin_cd"));
            ((CheckBox)find(form, "minus_flg")).Checked = false;
            Assert.Equal("3.00", g.readCellString(0, "yotei_stock"));
            // F6 resets the radio and check boxes to their defaults, and F5 then lists all three
            // products again.
            click(form, "btnF06");
            click(form, "btnF05");
            Assert.True(((RadioButton)find(form, "rdo_st_all")).Checked);
            Assert.False(((CheckBox)find(form, "hacyu_taisyo_flg")).Checked);
            Assert.Equal(new List<string> { "A001", "A002", "B001" }, column(g, "hin_cd"));
        }

        [Fact]
        public void multiWordNameSearchWhenSettingIsOn()
        {
            // Multi-word matching needs sp-v0610-1; the quote is doubled only for the insert SQL.
            setting("sp-v0610-1", "1");
            execute("insert into m_hin (hin_cd, hin_nm) values ('C001', 'Apple Juice O''Hara')");
            Form form = start();
            // Three words split by a full-width space, ordered unlike the stored name, one
            // full-width and one with a quote; each must occur in the name, which leaves only
            // C001.
            type(form, "hin_nm", "juice　ａｐｐｌｅ o'hara");
            click(form, "btnF05");
            Assert.Equal(new List<string> { "C001" }, column(grid(form), "hin_cd"));
        }

        [Fact]
        public void codeListButtonTypedCodeClearAndClose()
        {
            Form form = start();
            // Registered before the click that shows the code list popup; it lists kind 05 as
            // "code name" and picks B.
            whenShown<PopupForm>(popup =>
            {
                ListBox list = (ListBox)popup.Controls[0];
                Assert.Equal(new[] { "A 食品", "B 雑貨" }, list.Items.Cast<object>().Select(i => i.ToString()));
                list.SelectedIndex = 1;
                raise(list, "OnDoubleClick", System.EventArgs.Empty);
            });
            click(form, "codeListButton1");
            Assert.Equal("B", find(form, "cat_cd").Text);
            Assert.Equal("雑貨", find(form, "cat_nm").Text);

            type(form, "hin_sts", "9");
            // Leaving the field looks up the typed status 9 in m_code kind 04.
            raise(find(form, "hin_sts"), "OnLeave", System.EventArgs.Empty);
            Assert.Equal("廃番", find(form, "hin_sts_nm").Text);

            click(form, "btnF06");
            Assert.Equal("", find(form, "cat_cd").Text);
            Assert.Equal("", find(form, "hin_sts_nm").Text);
            click(form, "btnF12");
            Assert.False(form.Visible);
        }

        [Fact]
        public void changedStockIsSavedForChangedRowsWithTheCountStillBeingTyped()
        {
            Form form = start();
            BaseGrid g = grid(form);
            // Row 0's edit is committed and row 1's is still being typed when Shift+F1 saves, so
            // the save must take the uncommitted value; A002 gains a stock row of 3 while
            // untouched B001 keeps 5.
            editCell(g, 0, "chg_stock", "7");
            typeInCell(g, 1, "chg_stock", "3");
            callLogic(form, "ProcessCmdKey", new Message(), Keys.F1 | Keys.Shift);
            Assert.Equal(7m, scalar("select now_stock from t_zaiko where hin_cd = 'A001'"));
            Assert.Equal(3m, scalar("select now_stock from t_zaiko where hin_cd = 'A002'"));
            Assert.Equal(5m, scalar("select now_stock from t_zaiko where hin_cd = 'B001'"));
            Assert.Equal(new List<string> { "7.00", "3.00", "5.00" }, column(g, "now_stock"));
        }

        [Fact]
        public void changedLocationIsSavedWithZaikoSs()
        {
            // zaiko-ss shows the chg_loc_no column; row 2 is B001.
            setting("zaiko-ss", "1");
            Form form = start();
            BaseGrid g = grid(form);
            editCell(g, 2, "chg_loc_no", "L2");
            click(form, "btnSF01");
            Assert.Equal("L2", scalar("select loc_no from t_zaiko where hin_cd = 'B001'"));
            // The refreshed row shows the location's name from m_code kind loc.
            Assert.Equal("第2倉庫", g.readCellString(2, "loc_nm"));
        }

        [Fact]
        public void exportWritesTheListAsShown()
        {
            Form form = start();
            ExportUtil.fileName = tempXlsx();
            click(form, "btnSF02");
            using (XLWorkbook wb = new XLWorkbook(ExportUtil.fileName))
            {
                IXLWorksheet ws = wb.Worksheet(1);
                Assert.Equal("分類", ws.Cell(1, 1).GetString());
                Assert.Equal("品番", ws.Cell(1, 3).GetString());
                Assert.Equal("B001", ws.Cell(4, 3).GetString());
                // One header row plus three product rows, so the last used row is 4.
                Assert.Equal(4, ws.LastRowUsed().RowNumber());
            }
        }

        [Fact]
        public void movementHistoryOpensForSelectedProduct()
        {
            execute("insert into t_nyusyuko (hin_cd, ymd, tor_kbn_key, nyuko_su) values ('B001', '20261201', '01', 5)");
            Form form = start();
            BaseGrid g = grid(form);
            // Row 2 is B001, the product F8 opens; its single movement gives the history one row.
            g.CurrentCell = g.Rows[2].Cells["hin_cd"];
            string shown = null;
            whenShown<BASV0611>(history =>
            {
                // Read inside the handler because the history form is closed there.
                shown = find(history, "hin_cd").Text + " " + find(history, "hin_nm").Text + " " + grid(history).RowCount;
                history.Close();
            });
            click(form, "btnF08");
            Assert.Equal("B001 タオル 1", shown);
        }

        [Fact]
        public void customerLookupFillsCodeAndName()
        {
            setting("bus-soko", "1");
            Form form = start();
            whenShown<BASV8020>(search =>
            {
                Assert.Equal(new List<string> { "T01", "T02" }, column(grid(search), "tok_cd"));
                // Double-clicking row 1 returns T02 and its name to the stock list.
                doubleClick(grid(search), 1);
            });
            click(form, "btn_tok_cd");
            Assert.Equal("T02", find(form, "tok_cd").Text);
            Assert.Equal("鈴木商事", find(form, "tok_nm").Text);
        }

        /// <summary>Prepares the session as import() does and runs the import method of the layout.</summary>
        private void import(Form form, string method, string path)
        {
            // The typed tana_ymd goes into the session before createSession, then the layout
            // method runs on the path directly, skipping btnSF03 and its checks.
            object logic = field(form, "logic");
            callLogic(logic, "setSessionLocalString", "tana_ymd", find(form, "tana_ymd").Text);
            callLogic(logic, "createSession");
            callLogic(logic, method, path);
        }

        [Fact]
        public void importLayout1WritesStockPriceAndStocktakeOfEachRow()
        {
            setting("imp-v0610", "1");
            Form form = start();
            Assert.True(find(form, "btnSF03").Visible);
            type(form, "tana_ymd", "20261130");
            import(form, "doImportType1", workbook(new object[] { "B001", 999, 8 }, new object[] { "A001", 999, 12 },
                new object[] { "X999", 1, 1 }, new object[] { "A002", 1, null }));
            // X999 is not in m_hin and is named in the completion message; A002 has no count and
            // is skipped.
            Assert.Equal(new List<string> { "HMSVCOMN_29:完了しましたが以下商品コードはマスタに存在しないため取込しませんでした。\r\n(X999)\r\n" }, messages);
            Assert.Equal(8m, scalar("select now_stock from t_zaiko where hin_cd = 'B001'"));
            // The amount uses the existing unit price, not the 999 in column 2: 8 × 300 = 2400.
            Assert.Equal(2400m, scalar("select now_zkingaku from t_zaiko where hin_cd = 'B001'"));
            Assert.Equal(12m, scalar("select now_stock from t_zaiko where hin_cd = 'A001'"));
            Assert.Equal(0L, scalar("select count(*) from t_zaiko where hin_cd = 'A002'"));
            // Lines follow file order and keep the counted quantity plus stock and unit price from
            // before the import: B001 5 and 300, A001 10 and 100.
            Assert.Equal("B001 8.00 5.00 300.00|A001 12.00 10.00 100.00", scalar(@"select string_agg(m.hin_cd || ' ' || m.tana_suryo || ' ' || m.time_stock || ' ' || m.time_tanka, '|' order by gyo_no)
                from t_tana t join t_tana_m m using (den_no) where t.tana_ymd = '20261130'"));
        }

        [Fact]
        public void importLayouts2And3ReadTheirColumns()
        {
            Form form = start();
            type(form, "tana_ymd", "20261130");
            import(form, "doImportType2", workbook(new object[] { null, "B001", 999, 3, null, 999 }, new object[] { null, "A001", 999, 4, null, 999 }));
            // Layout 2 takes the code from column 2 and the count from column 4; the 999 columns
            // leave the price at 100.
            Assert.Equal(4m, scalar("select now_stock from t_zaiko where hin_cd = 'A001'"));
            Assert.Equal(100m, scalar("select now_ztanka from t_zaiko where hin_cd = 'A001'"));
            Assert.Equal("B001 5.00 300.00|A001 10.00 100.00", scalar(@"select string_agg(m.hin_cd || ' ' || m.time_stock || ' ' || m.time_tanka, '|' order by gyo_no)
                from t_tana t join t_tana_m m using (den_no) where t.tana_ymd = '20261130'"));
            type(form, "tana_ymd", "20261201");
            import(form, "doImportType3", workbook(new object[] { "食品", "タオル", null, "B001", null, null, null, null, null, 250, 500, 2 }));
            // Layout 3 reads the code from column 4, the unit price from column 10 and the count
            // from column 12, so B001 becomes 2 at 250; the second date adds a second header.
            Assert.Equal(2m, scalar("select now_stock from t_zaiko where hin_cd = 'B001'"));
            Assert.Equal(250m, scalar("select now_ztanka from t_zaiko where hin_cd = 'B001'"));
            Assert.Equal(2L, scalar("select count(*) from t_tana"));
        }

        [Fact]
        public void importFailingRowRollsBackAndNamesTheRow()
        {
            Form form = start();
            type(form, "tana_ymd", "20261130");
            // The count abc fails on the second data row; the message calls it row 4, so the
            // workbook's data starts on row 3.
            Assert.ThrowsAny<System.Exception>(() => import(form, "doImportType1", workbook(new object[] { "A001", 1, 3 }, new object[] { "B001", 1, "abc" })));
            Assert.Equal("HMSVCOMN_23:4行目でエラーが発生したため、取込を中止しました。", messages.Single());
            // A001, imported before the failure, keeps 10 and no header remains, so the whole
            // import was rolled back.
            Assert.Equal(10m, scalar("select now_stock from t_zaiko where hin_cd = 'A001'"));
            Assert.Equal(0L, scalar("select count(*) from t_tana"));
        }

        [Fact]
        public void importNeedsDateAndAsksBeforeOverwriting()
        {
            setting("imp-v0610", "1");
            // An existing stocktake for the date triggers the overwrite question.
            execute("insert into t_tana (tana_ymd) values ('20261130')");
            Form form = start();
            click(form, "btnSF03");
            Assert.Equal("HMSVCOMN_02:必須項目が入力されていません。", messages.Single());
            type(form, "tana_ymd", "20261130");
            // Cancelling the question keeps the existing stocktake, so one t_tana row remains.
            confirmAnswer = DialogResult.Cancel;
            click(form, "btnSF03");
            Assert.Equal("BASV0610_01", messages.Last().Split(':')[0]);
            Assert.Equal(1L, scalar("select count(*) from t_tana"));
        }

        [Fact]
        public void functionKeysPressOnlyVisibleButtons()
        {
            Form form = start();
            ExportUtil.fileName = tempXlsx();
            Message msg = new Message();
            // btnSF03 is hidden without imp-v0610, so Shift+F3 does nothing and shows no message.
            callLogic(form, "ProcessCmdKey", msg, Keys.F3 | Keys.Shift);
            Assert.Empty(messages);
            callLogic(form, "ProcessCmdKey", msg, Keys.F2 | Keys.Shift);
            Assert.True(System.IO.File.Exists(ExportUtil.fileName));
            callLogic(form, "ProcessCmdKey", msg, Keys.F12);
            Assert.False(form.Visible);
        }
    }
}
