using System;
using System.IO;
using Xunit;

namespace C_Windows_1.Tests
{
    public class BarcodeInfoTests : StationTest
    {
        private static void Insert(string barcode, DateTime time)
        {
            BarcodeInfo.InsertBarcodeData(time.ToString(), barcode, "WO-1", "电源", "PS-12", "OK", "张三");
        }

        [Fact]
        public void InsertCreatesTheLogAndSelectReadsEveryRow()
        {
            Insert("6901234567892", DateTime.Now);
            Assert.True(File.Exists(Path.Combine("Config", "BarcodeRecord", "BarcodeInfo.mdb")));
            // The eighth argument sets the retest flag; the first row left it out and reads back
            // as NO.
            BarcodeInfo.InsertBarcodeData("2026-12-01 08:00:00", "6901234567893", "WO-2", "充电器", "CH-5", "NG", "李四", "YES");

            var rows = BarcodeInfo.SelectBarcode();
            Assert.Equal(2, rows.Count);
            Assert.Equal("6901234567892", rows[0].条形码);
            Assert.Equal("WO-1", rows[0].工单);
            Assert.Equal("电源", rows[0].产品名称);
            Assert.Equal("PS-12", rows[0].产品型号);
            Assert.Equal("NO", rows[0].开始重测);
            Assert.Equal("2026-12-01 08:00:00", rows[1].测试时间);
            Assert.Equal("NG", rows[1].判定结果);
            Assert.Equal("李四", rows[1].测试人);
            Assert.Equal("YES", rows[1].开始重测);
        }

        [Fact]
        public void CountPurgesRowsMoreThanThreeDaysOld()
        {
            Insert("A1", DateTime.Now);
            // DateDiff counts calendar days, so this row is 3 days old and kept, while the -4 day
            // row is over three and is deleted, which leaves 3 rows at the final check.
            Insert("A1", DateTime.Now.AddDays(-3));
            Insert("A1", DateTime.Now.AddDays(-4));
            Insert("B2", DateTime.Now);

            Assert.Equal(2, BarcodeInfo.QueryBarcodeCount("A1"));
            Assert.Equal(1, BarcodeInfo.QueryBarcodeCount("B2"));
            Assert.Equal(0, BarcodeInfo.QueryBarcodeCount("C3"));
            Assert.Equal(3, BarcodeInfo.SelectBarcode().Count);
        }

        [Fact]
        public void DataTableExcuteRunsTheGivenSql()
        {
            Insert("A1", DateTime.Now);
            Insert("B2", DateTime.Now);

            var table = BarcodeInfo.DataTableExcute("SELECT [id], [Barcode] FROM BarcodeInfo WHERE [Barcode] = 'B2'");
            Assert.Equal(1, table.Rows.Count);
            Assert.Equal("B2", table.Rows[0]["Barcode"]);
            // Autonumber ids start at 1, so B2, the second insert, gets 2.
            Assert.Equal(2L, Convert.ToInt64(table.Rows[0]["id"]));
        }

        [Fact]
        public void WithoutTheFileNothingIsFoundAndWithoutTheTableCountFails()
        {
            // With no database file, none of these calls creates the file or the Config directory.
            Assert.Equal(0, BarcodeInfo.QueryBarcodeCount("A1"));
            Assert.Null(BarcodeInfo.DataTableExcute("SELECT * FROM BarcodeInfo"));
            Assert.Empty(BarcodeInfo.SelectBarcode());
            Assert.False(Directory.Exists("Config"));

            Directory.CreateDirectory(Path.Combine("Config", "BarcodeRecord"));
            File.Create(Path.Combine("Config", "BarcodeRecord", "BarcodeInfo.mdb")).Close();
            // An empty file opens as an empty SQLite database with no BarcodeInfo table, and the
            // count reports -1.
            Assert.Equal(-1, BarcodeInfo.QueryBarcodeCount("A1"));
        }
    }
}
