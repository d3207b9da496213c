using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace person
{
	/// <summary>
	/// The site's connection: a new, unopened SqlConnection on the "strConn" setting of web.config.
	/// </summary>
	public class DB
	{
		public static SqlConnection createConn()
		{
			return new SqlConnection(ConfigurationManager.AppSettings["strConn"]);
		}
	}

	/// <summary>
	/// Opens one connection for the current thread; myexecutereader runs a query on it, and
	/// closing the reader closes the connection.
	/// </summary>
	public class DBcon
	{
		[ThreadStatic]
		private static SqlConnection myconn;

		public static void mydataconn()
		{
			myconn = DB.createConn();
			myconn.Open();
		}

		public static SqlDataReader myexecutereader(string sql)
		{
			SqlCommand cmd = new SqlCommand(sql, myconn);
			return cmd.ExecuteReader(CommandBehavior.CloseConnection);
		}
	}
}
