/*
 * Checks the BASV0612 stocktake inquiry screen, started through Program.start with its class name.
 * A header grid lists slips and grdList2 shows every line of the selected date's slips; tests
 * cover the switches read at open, searching, the BASV0613 and BASV1010 screens whose changes must
 * show on return, export, and the import layouts. Seed: three slips over two dates, the later date
 * having two slips with different input dates.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace torrelio.Tests
{
    public class BASV0612Tests : TestBase
    {
        public BASV0612Tests()
        {
            execute(@"insert into m_hin (hin_cd, hin_nm, stanka) values ('A001','りんごジュース',100),('A002','みかん',80),('B001','タオル',300);
                insert into t_zaiko (hin_cd, loc_no, now_stock, now_ztanka, now_zkingaku) values ('A001','',10,95,950),('B001','',4,300,1200);
                insert into t_tana (tana_ymd, tana_dd, syori_ymd, input_ymd, tan_cd) values
                  ('20261031','31','20261031','20261031','001'),('20261130','30','20261130','20261130','001'),('20261130','30','20261130','20261201','001');
                insert into t_tana_m (den_no, hin_cd, tana_suryo, tanka, kingaku, time_stock, time_tanka) values
                  (1,'A001',9,95,855,10,95),(1,'B001',2,300,600,2,300),(2,'A001',8,95,760,9,95),(2,'A002',3,80,240,null,null),(3,'B001',4,300,1200,4,300);");
        }

        private Form start()
        {
            // Starts with BASV0612 as the argument in place of the default screen.
            return open(Program.start(new[] { "BASV0612" }));
        }

        [Fact]
        public void opensWithButtonsAndColumnsTheSettingsChoose()
        {
            // sir-tn-dec 2 gives the unit price format f2; amounts stay hidden until gaku-V0612 is
            // on.
            setting("zaiko", "0");
            setting("sir-tn-dec", "2");
            setting("biko-V0612", "1");
            Form form = start();
            Assert.True(find(form, "btnF09").Visible);
            Assert.True(find(form, "btnF10").Visible);
            Assert.False(find(form, "btnSF03").Visible);
            Assert.False(find(form, "taisyo_ym").Visible);
            BaseGrid lines = grid(form, "grdList2");
            Assert.False(lines.Columns["time_stock"].Visible);
            Assert.False(lines.Columns["loc_no"].Visible);
            Assert.True(lines.Columns["meisai_biko"].Visible);
            Assert.False(lines.Columns["kingaku"].Visible);
            Assert.Equal("f2", lines.Columns["tanka"].DefaultCellStyle.Format);
            // One header row per date, newest first, although the later date has two slips.
            Assert.Equal(new List<string> { "20261130", "20261031" }, column(grid(form), "tana_ymd"));

            // The changed switches take effect on the reopened form.
            setting("imp-v0610", "1");
            setting("location", "1");
            setting("zaiko", "1");
            setting("gaku-V0612", "1");
            form = start();
            Assert.False(find(form, "btnF09").Visible);
            Assert.True(find(form, "btnSF03").Visible);
            Assert.True(find(form, "taisyo_ym").Visible);
            lines = grid(form, "grdList2");
            Assert.True(lines.Columns["loc_no"].Visible);
            Assert.True(lines.Columns["meisai_biko"].Visible);
            Assert.True(lines.Columns["kingaku"].Visible);
            Assert.True(lines.Columns["hin_nm"].Width >= 100);
            Assert.Empty(messages);
            // Amounts are the stored kingaku of the later date's lines: 760 and 240 from slip 2,
            // 1200 from slip 3.
            Assert.Equal(new List<string> { "760.00", "240.00", "1200.00" }, column(lines, "kingaku"));
        }

        [Fact]
        public void listsStocktakesForConditionsAndLatestOnly()
        {
            Form form = start();
            BaseGrid g = grid(form);
            // Each date shows its latest slip: 3 rather than 2 for the later date.
            Assert.Equal(new List<string> { "3", "1" }, column(g, "den_no"));
            g.CurrentCell = g.Rows[1].Cells["tana_ymd"];
            // F4 searches again with the current conditions and lists both dates.
            click(form, "btnF04");
            Assert.Equal(new List<string> { "20261130", "20261031" }, column(g, "tana_ymd"));
            type(form, "hin_cd", "A002");
            click(form, "btnF04");
            // A002 appears only in slip 2, so only the later date remains.
            Assert.Equal(new List<string> { "20261130" }, column(g, "tana_ymd"));
            type(form, "hin_cd", "");
            ((CheckBox)find(form, "chk_input_ymd")).Checked = true;
            // Checking chk_input_ymd searches at once, without F4, and leaves only the later date.
            Assert.Equal(new List<string> { "20261130" }, column(g, "tana_ymd"));
            Assert.Empty(messages);
            type(form, "hin_nm", "存在しない");
            click(form, "btnF04");
            Assert.Empty(column(g, "tana_ymd"));
            Assert.Equal("HMSVCOMN_05", messages.Single().Split(':')[0]);
        }

        [Fact]
        public void linesFollowTheSelectedStocktakeAndF3Filters()
        {
            Form form = start();
            BaseGrid g = grid(form);
            BaseGrid lines = grid(form, "grdList2");
            Assert.Equal(new List<string> { "A001", "A002", "B001" }, column(lines, "hin_cd"));
            Assert.Equal(new List<string> { "2", "2", "3" }, column(lines, "den_no"));
            g.CurrentCell = g.Rows[1].Cells["tana_ymd"];
            // Pending messages are processed so the selection change refills the line grid before
            // the asserts.
            Application.DoEvents();
            Assert.Equal(new List<string> { "A001", "B001" }, column(lines, "hin_cd"));
            // The selected row's date cell is painted teal.
            Assert.Equal(Color.Teal, g.Rows[1].Cells["tana_ymd"].Style.BackColor);
            type(form, "hin_nm", "タオル");
            click(form, "btnF03");
            Assert.Equal(new List<string> { "B001" }, column(lines, "hin_cd"));
            // F3 filters the lines by name; B001's stock in slip 1 is 2.
            Assert.Equal("2.00", lines.readCellString(0, "time_stock"));
        }

        [Fact]
        public void newSlipIsShownAfterItCloses()
        {
            setting("nsrc-v0613", "1");
            // With no stocktakes left, the slip made through F9 is the only one, so its line alone
            // appears after it closes.
            execute("delete from t_tana");
            Form form = start();
            BASV0613 shown = null;
            whenShown<BASV0613>(entry =>
            {
                shown = entry;
                editCell(grid(entry), 0, "hin_cd", "A002");
                editCell(grid(entry), 0, "suryo", "6");
                click(entry, "btnF01");
                click(entry, "btnF12");
            });
            click(form, "btnF09");
            Assert.True(shown.IsDisposed);
            BaseGrid lines = grid(form, "grdList2");
            Assert.Equal(new List<string> { "A002" }, column(lines, "hin_cd"));
            Assert.Equal("6.00", lines.readCellString(0, "tana_suryo"));
        }

        [Fact]
        public void openSlipOfSelectedLineAndSeeItsChanges()
        {
            Form form = start();
            BaseGrid lines = grid(form, "grdList2");
            // Row 2 is B001 of slip 3, which F10 opens.
            lines.CurrentCell = lines.Rows[2].Cells["hin_cd"];
            string opened = null;
            whenShown<BASV0613>(entry =>
            {
                opened = find(entry, "den_no").Text;
                editCell(grid(entry), 0, "suryo", "5");
                click(entry, "btnF01");
                click(entry, "btnF12");
            });
            click(form, "btnF10");
            Assert.Equal("3", opened);
            // The quantity changed in the slip shows on return.
            Assert.Equal("5.00", lines.readCellString(2, "tana_suryo"));
        }

        [Fact]
        public void choosingALineOpensProductMaintenance()
        {
            Form form = start();
            BaseGrid lines = grid(form, "grdList2");
            string shown = null;
            whenShown<BASV1010>(product =>
            {
                shown = find(product, "hin_cd").Text + " " + find(product, "hin_nm").Text + " " + find(product, "stanka").Text;
                type(product, "hin_nm", "みかん（箱）");
                click(product, "btnF01");
                click(product, "btnF12");
            });
            // Double-clicking row 1, A002, opens product maintenance, whose saved name change
            // reaches m_hin.
            doubleClick(lines, 1);
            Assert.Equal("A002 みかん 80.00", shown);
            Assert.Equal("みかん（箱）", scalar("select hin_nm from m_hin where hin_cd = 'A002'"));
        }

        [Fact]
        public void exportWritesTheLinesAndCloseEnds()
        {
            Form form = start();
            ExportUtil.fileName = tempXlsx();
            click(form, "btnSF02");
            using (XLWorkbook wb = new XLWorkbook(ExportUtil.fileName))
            {
                IXLWorksheet ws = wb.Worksheet(1);
                Assert.Equal("品番", ws.Cell(1, 1).GetString());
                // Header row, then the three lines of the later date.
                Assert.Equal("B001", ws.Cell(4, 1).GetString());
            }
            click(form, "btnF12");
            Assert.False(form.Visible);
        }

        [Fact]
        public void importWritesStockAndStocktakeForTheSearchedDate()
        {
            setting("imp-v0610", "1");
            Form form = start();
            type(form, "taisyo_ym", "202612");
            // Day 99 becomes the month's last day: the rows checked below are for day 31 of the
            // month typed.
            type(form, "tana_dd", "99");
            click(form, "btnF04");
            messages.Clear();
            object logic = field(form, "logic");
            callLogic(logic, "createSession");
            // Layout 1 here reads code, count and unit price from columns 1, 4 and 5; Z001 is
            // unknown and is reported.
            callLogic(logic, "doImportType1", workbook(new object[] { "B001", null, null, 7, 310 }, new object[] { "A001", null, null, 11, null },
                new object[] { "Z001", null, null, 1, null }));
            Assert.Equal("HMSVCOMN_29", messages.Single().Split(':')[0]);
            Assert.Contains("(Z001)", messages.Single());
            // B001's amount is the new count times the new price: 7 × 310 = 2170.
            Assert.Equal("7.00 310.00 2170.00", scalar("select now_stock || ' ' || now_ztanka || ' ' || now_zkingaku from t_zaiko where hin_cd = 'B001'"));
            Assert.Equal(11m, scalar("select now_stock from t_zaiko where hin_cd = 'A001'"));
            // time_stock keeps the stock from before the import: 4 for B001 and 10 for A001.
            Assert.Equal("B001 7.00 4.00|A001 11.00 10.00", scalar(@"select string_agg(m.hin_cd || ' ' || m.tana_suryo || ' ' || m.time_stock, '|' order by gyo_no)
                from t_tana t join t_tana_m m using (den_no) where t.tana_ymd = '20261231'"));
            callLogic(logic, "doImportType2", workbook(new object[] { null, "B001", null, 6 }, new object[] { null, "A001", null, 9 }));
            // Layout 2 reads code and count from columns 2 and 4; importing the same date again
            // replaces the lines, and time_stock now holds the first import's 7 and 11.
            Assert.Equal("B001 6.00 7.00|A001 9.00 11.00", scalar(@"select string_agg(m.hin_cd || ' ' || m.tana_suryo || ' ' || m.time_stock, '|' order by gyo_no)
                from t_tana t join t_tana_m m using (den_no) where t.tana_ymd = '20261231'"));
        }

        [Fact]
        public void importIsForTheTypedDateAndShowsItAfterwards()
        {
            setting("imp-v0610", "1");
            Form form = start();
            type(form, "taisyo_ym", "");
            // Typed key by key into the cleared field, the text ends exactly as typed.
            typeKeys(form, "taisyo_ym", "202611");
            Assert.Equal("202611", find(form, "taisyo_ym").Text);
            type(form, "tana_dd", "15");
            // Any dialog btnSF03 shows is closed at once; no message follows.
            whenShown<Form>(dialog => dialog.Close());
            click(form, "btnSF03");
            Assert.Empty(messages);
            object logic = field(form, "logic");
            callLogic(logic, "doImportType1", workbook(new object[] { "A002", null, null, 5, null }));
            callLogic(logic, "search", false);
            // The import went to day 15, leaving the two seeded month-end slips untouched.
            Assert.Equal(2L, scalar("select count(*) from t_tana where tana_ymd = '20261130'"));
            Assert.Equal(new List<string> { "20261115" }, column(grid(form), "tana_ymd"));
            // Searching again keeps the typed year-month and day.
            Assert.Equal("202611 15", find(form, "taisyo_ym").Text + " " + find(form, "tana_dd").Text);
            Assert.Equal(new List<string> { "A002" }, column(grid(form, "grdList2"), "hin_cd"));
        }

        [Fact]
        public void importNeedsYearMonthAndDay()
        {
            setting("imp-v0610", "1");
            Form form = start();
            type(form, "taisyo_ym", "");
            click(form, "btnSF03");
            // An empty year-month stops the import with the required-field message.
            Assert.Equal("HMSVCOMN_02", messages.Single().Split(':')[0]);
        }
    }
}
