// Stand-in for the Excel OLE DB provider.
using System.Text.RegularExpressions;
using MiniExcelLibs;

namespace System.Data.OleDb {
    public record OleDbConnection(string ConnectionString) { public void Open() { } }

    public class OleDbCommand(string sSQL, OleDbConnection conn) {
        public OleDbDataReader ExecuteReader(CommandBehavior b) {
            // Unlike the real provider, this stub parses no SQL and uses only the sheet name and
            // where text.
            Match m = Regex.Match(conn.ConnectionString + sSQL, @"Data Source=([^;]+).*\[(.+)\$\](?: where (.*))?");
            return new OleDbDataReader(MiniExcel.QueryAsDataTable(m.Groups[1].Value, true, m.Groups[2].Value).Select(m.Groups[3].Value));
        }
    }

    public class OleDbDataReader(DataRow[] rows) {
        int i = -1;
        public bool Read() { return ++i < rows.Length; }
        public void Close() { }
        public object this[string name] => rows[i][name];
    }
}
