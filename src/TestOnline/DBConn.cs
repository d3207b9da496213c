/*
 * File		: DBConn.aspx
 * Usage		: 連結Database物件
 */

using System;
using System.Data;
using System.Data.SqlClient;

namespace TestOnline
{
	/// <summary>
	/// Each instance owns one SqlConnection, opened in the constructor and shared by every query
	/// method until Close is called.
	/// </summary>
	public class DBConn : System.Web.UI.Page

	{ private SqlConnection myConn;

//連結web.config裡的資料庫
		public DBConn()
		{
			// The connection string comes from the appSettings key "strConn", and the connection
			// is opened at once, so query methods can run right after construction.
			String DBPath = System.Configuration.ConfigurationSettings.AppSettings["strConn"];
			myConn = new SqlConnection(DBPath);
			myConn.Open();
		}
//連結指定的資料庫
		public DBConn(String DBPath)
		{
			myConn = new SqlConnection(DBPath);
			myConn.Open();
		}
		public void Close()
		{
        myConn.Close();

			// After Close the field is null, so any later query call on this instance throws a
			// NullReferenceException.
			myConn = null;
		}
//getDataReader() -> 回傳SqlDataReader可以用來看看是否有資料，或者是一筆一筆連續的資料讀出來
		public SqlDataReader getDataReader(String SQLQuery)
		{
			SqlCommand myComm = new SqlCommand(SQLQuery, myConn);
			// The returned reader uses myConn, so the caller must finish reading before calling
			// Close.
			return myComm.ExecuteReader();
		}
//ExecuteNonQuery -> 執行指令
		public int ExecuteNonQuery(String SQLQuery)
		{
			SqlCommand myComm = new SqlCommand (SQLQuery, myConn);
			return myComm.ExecuteNonQuery();
		}
//getDataSet() -> 回傳DataSet，可以讀出欄位資料
		public DataSet getDataSet(String SQLQuery)
		{
			SqlDataAdapter myAdapter = new SqlDataAdapter(SQLQuery,myConn);
			DataSet myDataSet = new DataSet ();
			// Fill runs the query on the already open connection and leaves it open, and the
			// filled DataSet remains usable after the adapter is disposed.
			myAdapter.Fill(myDataSet);
			myAdapter.Dispose();
			myAdapter = null;
			return myDataSet;
		}
	} //class DBConn
} //namespace TestOnline
