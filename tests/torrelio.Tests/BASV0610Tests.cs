using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace torrelio.Tests
{
    public class BASV0610Tests : TestBase
    {
        private void products()
        {
            execute(@"insert into m_code values ('05','A','食品'),('05','B','雑貨'),('04','1','通常');
                insert into m_hin (hin_cd, hin_nm, cat_cd, hin_sts, tanka, stanka) values
                  ('A001','りんごジュース','A','1',150,100),('A002','Orange Juice','A','1',160,110),('B001','タオル','B','1',500,300);
                insert into t_zaiko (hin_cd, loc_no, now_stock, now_ztanka, now_zkingaku) values ('A001','',10,100,1000),('B001','',5,300,1500);");
        }

        [Fact]
        public void startOpensStockListWithProductsAndStock()
        {
            products();
            Form form = open(Program.start(new string[0]));
            Assert.Equal("BASV0610", form.Name);
            BaseGrid g = grid(form);
            Assert.Equal(new List<string> { "A001", "A002", "B001" }, column(g, "hin_cd"));
            Assert.Equal(new List<string> { "10.00", "", "5.00" }, column(g, "now_stock"));
            Assert.Equal("食品", g.readCellString(0, "cat_nm"));
            Assert.Empty(messages);
        }
    }
}
