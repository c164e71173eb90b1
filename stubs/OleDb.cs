// Stand-in for the classes of System.Data.OleDb that CMS.DataClass.data calls. The real package
// and the Jet provider work on Windows only; these hand on to Microsoft.Data.Sqlite, and the file
// named by Data Source is the SQLite database.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : SqliteConnection
    {
        public OleDbConnection(string connectionString)
            : base("Data Source=" + new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"])
        {
        }
    }

    public class OleDbCommand : SqliteCommand
    {
        public OleDbCommand(string commandText, OleDbConnection connection)
            : base(commandText, connection)
        {
        }
    }

    public class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }
    }
}
