/*
 * Runs SQL against a database over OLE DB. getcon builds a new, unopened connection from a fixed
 * Jet provider string with a relative data source path, and each instance method gets its own
 * connection from it. getcom opens the connection, runs a statement that returns no rows and
 * releases the command and connection in finally, even if execution throws.
 */
using System.Data;
using System.Data.OleDb;
namespace CMS.DataClass
{
	/// <summary>
	/// 数据操作类，用于完成与数据库的链接，执行对数据的操作
	/// </summary>
	internal class data
	{
		/// <summary>
		/// 连接数据库，返回一个OleDbConnection连接对象
		/// </summary>
		public static System.Data.OleDb.OleDbConnection getcon()
		{
			//建立数据源路径
            string conn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=batt.dll";
			//创建连接
			System.Data.OleDb.OleDbConnection objcon=new System.Data.OleDb.OleDbConnection(conn);
			return objcon;
		}

		/// <summary>
		/// 无返回结果操作，比如Update,Delete,Insert等
		/// </summary>
		/// <param name="m_str_sql">需要执行的Sql语句</param>
		public void getcom(string m_str_sql)
		{
			System.Data.OleDb.OleDbConnection objcon=data.getcon();
			objcon.Open();
			System.Data.OleDb.OleDbCommand objcom=new System.Data.OleDb.OleDbCommand(m_str_sql,objcon);	
			try
			{
				objcom.ExecuteNonQuery();
			}
			finally
			{
				objcom.Dispose();
				objcon.Close();
				objcon.Dispose();
			}
		}
		/// <summary>
		/// 返回结果操作，比如Select
		/// </summary>
		/// <param name="sql">sql语句</param>
		/// <param name="table">数据表表名</param>
		public System.Data.DataSet getds(string sql,string table)
		{
			System.Data.OleDb.OleDbConnection objcon=data.getcon();
			System.Data.OleDb.OleDbDataAdapter objda=new System.Data.OleDb.OleDbDataAdapter(sql,objcon);
			System.Data.DataSet objds=new System.Data.DataSet();
			// A data adapter opens a closed connection for Fill and closes it again afterwards, so
			// getds needs no Open call; the rows land in the DataSet under the given table name.
			objda.Fill(objds,table);
			return objds;
		}
	}
}
