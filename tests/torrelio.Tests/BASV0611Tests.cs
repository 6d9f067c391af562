/*
 * Checks the BASV0611 movement history screen, opened directly with a product code in initValues.
 * Seed data gives A001 a current stock of 12 and four movements of kinds 01 to 04, and A002 one
 * movement with no stock row; the expected running stock and highlighting follow from these.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace torrelio.Tests
{
    public class BASV0611Tests : TestBase
    {
        public BASV0611Tests()
        {
            execute(@"insert into m_hin (hin_cd, hin_nm) values ('A001','りんごジュース'),('A002','みかん');
                insert into t_zaiko (hin_cd, loc_no, now_stock) values ('A001','',12);
                insert into t_nyusyuko (hin_cd, ymd, tor_kbn_key, nyuko_su, syuko_su, biko) values
                  ('A001','20261201','01',20,null,'仕入'),('A001','20261203','02',null,6,''),
                  ('A001','20261205','04',null,4,'返品'),('A001','20261207','03',2,null,''),
                  ('A002','20261201','02',null,3,'');");
        }

        private BASV0611 history(string hinCd)
        {
            BASV0611 form = new BASV0611();
            form.initValues = new Hashtable { { "hin_cd", hinCd } };
            return open(form);
        }

        [Fact]
        public void opensWithProductNameAndMovementsNewestFirst()
        {
            BASV0611 form = history("A001");
            Assert.Equal("りんごジュース", find(form, "hin_nm").Text);
            BaseGrid g = grid(form);
            Assert.Equal(new List<string> { "20261207", "20261205", "20261203", "20261201" }, column(g, "ymd"));
            Assert.Equal(new List<string> { "返品入庫", "返品出庫", "売上出庫", "仕入入庫" }, column(g, "ddoutou_kbn"));
        }

        [Fact]
        public void runningStockCountsEveryKindAndEndsAtCurrentStock()
        {
            BaseGrid g = grid(history("A001"));
            // Each row shows stock after its movement, worked back from the current 12: kind 03 in
            // 2 shows 12, kind 04 out 4 shows 12 − 2 = 10, kind 02 out 6 shows 10 + 4 = 14, kind
            // 01 in 20 shows 14 + 6 = 20.
            Assert.Equal(new List<string> { "12", "10", "14", "20" }, column(g, "time_stock"));
            Color yellow = GlobalInf.getSystemColor("yellow");
            // Yellow marks the kind 04 out and kind 01 in quantities, but not the kind 02 out.
            Assert.Equal(yellow, g.Rows[1].Cells["syuko_su"].Style.BackColor);
            Assert.Equal(yellow, g.Rows[3].Cells["nyuko_su"].Style.BackColor);
            Assert.NotEqual(yellow, g.Rows[2].Cells["syuko_su"].Style.BackColor);
        }

        [Fact]
        public void productWithoutStockCountsFromZero()
        {
            // With no stock row the current stock counts as 0, so the single movement row shows 0.
            Assert.Equal(new List<string> { "0" }, column(grid(history("A002")), "time_stock"));
        }

        [Fact]
        public void exportAndClose()
        {
            BASV0611 form = history("A001");
            ExportUtil.fileName = tempXlsx();
            click(form, "btnSF02");
            using (XLWorkbook wb = new XLWorkbook(ExportUtil.fileName))
            {
                IXLWorksheet ws = wb.Worksheet(1);
                Assert.Equal("日付", ws.Cell(1, 1).GetString());
                Assert.Equal("在庫数", ws.Cell(1, 6).GetString());
                Assert.Equal(12, ws.Cell(2, 6).GetDouble());
                // Column 7 has no header, so six columns are exported.
                Assert.Equal("", ws.Cell(1, 7).GetString());
            }
            click(form, "btnF12");
            Assert.False(form.Visible);
        }
    }
}
