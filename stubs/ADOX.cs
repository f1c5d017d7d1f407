/*
 * Stand-in for ADOX, a COM library (there is no COM here). Catalog.Create makes the empty database
 * file that the connection string's Data Source names: an empty file is an empty SQLite database,
 * which the System.Data.OleDb stand-in (OleDb.cs) then opens.
 */
using System.Data.OleDb;
using System.IO;

namespace ADOX
{
    public class Catalog
    {
        public object Create(string ConnectString)
        {
            File.Create(OleDbConnection.DataSourcePath(ConnectString)).Close();
            return null;
        }
    }
}
