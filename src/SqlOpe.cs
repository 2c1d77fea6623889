/*
 * Runs a query on the User.xlsx workbook through OLE DB and returns the open reader through the
 * ref argument.
 */
using System.Data.OleDb;

namespace SQLHelper {
    public class SqlOpe {
        public void RunSQL(string sSQL, ref OleDbDataReader dr) {
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=User.xlsx;Extended Properties='Excel 12.0 Xml'");
            conn.Open();
            // CloseConnection ties the connection to the reader, so closing dr releases the file.
            dr = new OleDbCommand(sSQL, conn).ExecuteReader(System.Data.CommandBehavior.CloseConnection);
        }
    }
}
