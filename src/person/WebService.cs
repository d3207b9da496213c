using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.Services;

namespace person
{
	/// <summary>
	/// Look-ups behind GetUserInfo.aspx: each returns one row of its table as HTML text,
	/// one "column: value" line per column, or a line saying nothing was found.
	/// </summary>
	public class WebService : System.Web.Services.WebService
	{
		[WebMethod]
		public string GetUserInfo(string userId)
		{
			return RowText("select UserID, UserName, 性别, 省份, 年龄, 身高, 体重, 备注 from tblUser where UserID=@key", userId);
		}

		[WebMethod]
		public string GetSubjectDetail(string subjectId)
		{
			return RowText("select * from 项目 where id=@key", subjectId);
		}

		[WebMethod]
		public string GetCityInfo(string cityName)
		{
			return RowText("select * from 省份 where 名称=@key", cityName);
		}

		private static string RowText(string sql, string key)
		{
			SqlConnection conn = DB.createConn();
			SqlDataAdapter da = new SqlDataAdapter(sql, conn);
			da.SelectCommand.Parameters.AddWithValue("@key", (object)key ?? DBNull.Value);
			DataTable table = new DataTable();
			da.Fill(table);
			if (table.Rows.Count == 0)
			{
				return "没有找到数据";
			}
			StringBuilder sb = new StringBuilder();
			foreach (DataColumn col in table.Columns)
			{
				sb.Append(HttpUtility.HtmlEncode(col.ColumnName + ": " + table.Rows[0][col])).Append("<br>");
			}
			return sb.ToString();
		}
	}
}
