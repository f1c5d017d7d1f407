/*
 * Keeps a log of scanned barcodes in an Access file under Config\BarcodeRecord in the working
 * directory. Every static method rebuilds that path and opens its own Jet connection, so nothing
 * is shared between calls but the file. InsertBarcodeData creates the file and table on first use,
 * then appends one row. QueryBarcodeCount purges rows older than three days before counting a
 * barcode's rows. DataTableExcute runs any SQL into a table, and SelectBarcode reads every row
 * into BarcodeRecord objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using ADOX;

namespace C_Windows_1
{
    class BarcodeInfo
    {
        public static void InsertBarcodeData(string createTime, string barcode, string workOrder, string productName, string productModel, 
            string result, string user, string reTest = "NO")
        {
            // The path is relative to the process's current directory, so a changed working
            // directory points every method at a different, possibly absent file.
            string filePath = System.Environment.CurrentDirectory + "\\Config\\BarcodeRecord\\BarcodeInfo.mdb";
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                                      System.Environment.CurrentDirectory + "\\Config\\BarcodeRecord\\BarcodeInfo.mdb;";
            OleDbConnection sqlConnection = new OleDbConnection(connectionString);
            try
            {
                // On first use only, the directory, an empty Jet 4.0 database (Engine Type 5) and
                // the table are created, so the insert below always finds its table.
                if (!File.Exists(filePath))
                {
                    string directoryPath = System.Environment.CurrentDirectory + "\\Config\\BarcodeRecord\\";
                    Directory.CreateDirectory(directoryPath);
                    ADOX.Catalog cat = new ADOX.Catalog();
                    cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                                      System.Environment.CurrentDirectory + "\\Config\\BarcodeRecord\\BarcodeInfo.mdb;Jet OLEDB:Engine Type=5;");
                    // The connection is opened for the CREATE TABLE and closed again because the
                    // insert reopens it unconditionally afterwards.
                    sqlConnection.Open();
                    // id is an autonumber; every other column, CreateTime included, is text, so
                    // times are stored as whatever string the caller passes.
                    string CreateTable = "CREATE TABLE BarcodeInfo([id] int identity(1,1),[CreateTime] VarChar(100),[Barcode] VarChar(150),[WorkOrder] VarChar(100),[ProductName] VarChar(100),[ProductModel] VarChar(100),[Result] VarChar(8),[User] VarChar(50),[ReTest] VarChar(8))";
                    OleDbCommand myCmd = new OleDbCommand(CreateTable, sqlConnection);
                    myCmd.ExecuteNonQuery();
                    sqlConnection.Close();
                }
                sqlConnection.Open();
                // Jet binds ? placeholders by position, not by parameter name, so the Add calls
                // below must follow the column order of this statement.
                OleDbCommand sqlCmd = new OleDbCommand("INSERT INTO [BarcodeInfo]( [CreateTime], [Barcode],[WorkOrder],[ProductName], [ProductModel],[Result],[User],[ReTest]) VALUES(?, ?, ?, ?, ?, ?, ?, ?)", sqlConnection);
                OleDbParameterCollection Parameter = sqlCmd.Parameters;
                Parameter.Add(new OleDbParameter("CreateTime", createTime));
                Parameter.Add(new OleDbParameter("Barcode", barcode));
                Parameter.Add(new OleDbParameter("WorkOrder", workOrder));
                Parameter.Add(new OleDbParameter("ProductName", productName));
                Parameter.Add(new OleDbParameter("ProductModel", productModel));
                Parameter.Add(new OleDbParameter("Result", result));
                Parameter.Add(new OleDbParameter("User", user));
                Parameter.Add(new OleDbParameter("ReTest", reTest));
                sqlCmd.ExecuteNonQuery();
                sqlConnection.Close();
            }
            catch (Exception)
            {
                // Any failure, including a failed database creation, ends here: no row is written,
                // the connection is closed and the exception goes on to the caller.
                sqlConnection.Close();
                throw;
            }
        }
        /// <summary>
        /// Returns how many rows hold the barcode: 0 when the file does not exist yet and -1 on any
        /// error, so callers can tell none from failed.
        /// </summary>
        public static int QueryBarcodeCount(string barcode)
        {
            string filePath = System.Environment.CurrentDirectory + "\\Config\\BarcodeRecord\\BarcodeInfo.mdb";
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath;
            try
            {
                if (!File.Exists(filePath))
                {
                    return 0;
                }
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    // Purging runs on every count call. DateDiff with 'd' counts calendar-day
                    // boundaries crossed: a row from the 1st checked on the 5th gives 4 and is
                    // deleted, while one from the 2nd gives 3 and is kept.
                    string deleteQuery = "DELETE FROM [BarcodeInfo] WHERE DateDiff('d', [CreateTime], Now()) > 3";
                    OleDbCommand deleteCommand = new OleDbCommand(deleteQuery, connection);
                    deleteCommand.ExecuteNonQuery();
                    string selectQuery = "SELECT COUNT(*) FROM [BarcodeInfo] WHERE [Barcode] = @Barcode";
                    OleDbCommand selectCommand = new OleDbCommand(selectQuery, connection);
                    selectCommand.Parameters.AddWithValue("@Barcode", barcode);
                    // Jet returns COUNT(*) as a 32-bit integer, which this cast relies on.
                    return (int)selectCommand.ExecuteScalar();
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Runs the SQL text as given and returns the first result set. It returns null only when
        /// the file is missing, and an empty table when the query matches nothing or fails, the
        /// error being shown in a message box.
        /// </summary>
        public static DataTable DataTableExcute(string cmdstr)
        {
            string filePath = System.Environment.CurrentDirectory + "\\Config\\BarcodeRecord\\BarcodeInfo.mdb";
            if (!File.Exists(filePath))
                return null;

            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                                      System.Environment.CurrentDirectory + "\\Config\\BarcodeRecord\\BarcodeInfo.mdb;";
            OleDbConnection conn = new OleDbConnection(connectionString);
            OleDbCommand cmd = new OleDbCommand(cmdstr, conn);
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);

            DataTable dt = new DataTable();
            DataSet myDataSet = new DataSet();
            try
            {
                conn.Open();
                adapter.Fill(myDataSet);
                // Only a non-empty result replaces the fresh table, so a query matching no rows
                // returns a table without columns.
                if (myDataSet.Tables[0].Rows.Count > 0)
                {
                    dt = myDataSet.Tables[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
                cmd.Dispose();
                adapter.Dispose();
            }
           
            return dt;
        }
        /// <summary>
        /// One log row with display property names, as filled by SelectBarcode.
        /// </summary>
        public class BarcodeRecord
        {
            // 对应数据库表中的各个字段
            public string 测试时间 { get; set; }
            public string 条形码 { get; set; }
            public string 工单 { get; set; }
            public string 产品名称 { get; set; }
            public string 产品型号 { get; set; }
            public string 判定结果 { get; set; }
            public string 开始重测 { get; set; }
            public string 测试人 { get; set; }
        }
        /// <summary>
        /// Reads the whole table in storage order and returns an empty list when the file does not
        /// exist.
        /// </summary>
        public static List<BarcodeRecord> SelectBarcode()
        {
            List<BarcodeRecord> barcodeRecords = new List<BarcodeRecord>();
            string filePath = System.Environment.CurrentDirectory + "\\Config\\BarcodeRecord\\BarcodeInfo.mdb";
            if (File.Exists(filePath))
            {
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                                      System.Environment.CurrentDirectory + "\\Config\\BarcodeRecord\\BarcodeInfo.mdb;";
            using (OleDbConnection sqlConnection = new OleDbConnection(connectionString))
            {
            sqlConnection.Open();

            string selectQuery = "SELECT * FROM BarcodeInfo";
            OleDbCommand command = new OleDbCommand(selectQuery, sqlConnection);

            using (OleDbDataReader dataReader = command.ExecuteReader())
            {

            while (dataReader.Read())
            {
                    BarcodeRecord barcodeRecord = new BarcodeRecord();
                    // Convert.ToString turns DBNull columns into empty strings instead of
                    // throwing.
                    barcodeRecord.测试时间 = Convert.ToString(dataReader["CreateTime"]);
                    barcodeRecord.条形码 = Convert.ToString(dataReader["Barcode"]);
                    barcodeRecord.工单 = Convert.ToString(dataReader["WorkOrder"]);
                    barcodeRecord.产品名称 = Convert.ToString(dataReader["ProductName"]);
                    barcodeRecord.产品型号 = Convert.ToString(dataReader["ProductModel"]);
                    barcodeRecord.判定结果 = Convert.ToString(dataReader["Result"]);
                    barcodeRecord.开始重测 = Convert.ToString(dataReader["ReTest"]);
                    barcodeRecord.测试人 = Convert.ToString(dataReader["User"]);
                    barcodeRecords.Add(barcodeRecord);
                }
            dataReader.Close();
            }
            sqlConnection.Close();
            }
            }
            return barcodeRecords;
        }


    }
}
