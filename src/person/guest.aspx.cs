/*
 * Guestbook page: it lists rows of the guest table three to a page, with first, previous, next and
 * last buttons. Label4 holds the current page number, counted from 1, and Label3 holds the page
 * count. Both survive postbacks through view state. Panel2 holds the entry form. Button3_Click
 * inserts a row, using the sender from Session["User"] and the recipient from Session["toUser"],
 * which Page_Load stores on the first request.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI; 
using System.Web.UI.WebControls; 
using System.Web.UI.HtmlControls;


namespace person
{
	
	public class guest : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{ 
		
		/// <summary>
		/// Assigned only on the first request; each request gets a new page instance, so
		/// Button3_Click reads the recipient from the session instead.
		/// </summary>
		private string toUser;
		protected ASP.adrot_ascx Adrot1;

		protected System.Web.UI.WebControls.Button btly;
		protected System.Web.UI.WebControls.Repeater rpguest;
		
		//以下是改变页码用到的
		protected System.Web.UI.WebControls.Button btfirst;
		protected System.Web.UI.WebControls.Button btprv;
		protected System.Web.UI.WebControls.Button btnext;
		protected System.Web.UI.WebControls.Button btlast;
		protected System.Web.UI.WebControls.Label Label4;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.DropDownList dlPag;

		protected System.Web.UI.WebControls.Panel Panel1;
		protected System.Web.UI.WebControls.TextBox tbname;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.DropDownList DropDownList1;
		protected System.Web.UI.WebControls.TextBox tbtitle;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
		protected System.Web.UI.WebControls.Image Image1;
		protected System.Web.UI.WebControls.TextBox tbtime;
		protected System.Web.UI.WebControls.CompareValidator CompareValidator2;
		protected System.Web.UI.WebControls.TextBox tbqq;
		protected System.Web.UI.WebControls.CompareValidator CompareValidator1;
		protected System.Web.UI.WebControls.TextBox tbemail;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
		protected System.Web.UI.WebControls.TextBox tburl;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
		protected System.Web.UI.WebControls.TextBox tbly;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
		protected System.Web.UI.WebControls.Button Button3;
		protected System.Web.UI.WebControls.Panel Panel2;
		protected ASP.buttom_ascx Buttom1;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		
		protected void Page_Load(object sender, System.EventArgs e)
		{
			
			if (! Page.IsPostBack )
			{
				
				this.Panel1.Visible = false;
				this.Panel2.Visible = true;
				this.tbtime.Text =Convert.ToString(DateTime.Now.ToShortDateString());
				this.btly.Visible=false;
				// The page number starts at 1, and databindguest converts it to a zero-based
				// index.
				this.Label4.Text="1";
				
				this.toUser=Request.Params["toUser"];
				// Kept in the session so the insert on a later postback still knows the recipient
				// taken from the first request's URL.
				Session["toUser"] = Request.Params["toUser"]; 

			} 
			// Checked on every request, postbacks included, before any binding or click handling.
			if (Session["User"] ==null)
			{
				Response.Write("<script>alert('不登陆 无法发送信息');window.close();</script>");
				// Ends the request, so that a posted message is not saved either.
				Response.End();
				return;
			}	
			// Runs on every load, before postback click handlers; handlers that change the page
			// number bind a second time.
			databindguest();
		}

		private void databindguest()
		{
			// i is the number counted from 1 that Label4 holds; CurrentPageIndex below is set to
			// i-1.
			int i=Convert.ToInt32(Label4.Text);
			SqlConnection myconn=DB.createConn();
			// Opened explicitly, so the finally block closes it even when Fill throws.
			myconn.Open();
			SqlDataAdapter cmd = new SqlDataAdapter("select * from guest order by id desc",myconn);
			DataSet ds =new DataSet();
			try
			{
				cmd.Fill(ds,"guest");
			}
			finally
			{
				myconn.Close();
			}
			// With 7 rows and a page size of 3 there are 3 pages; i=2 gives index 1 and shows rows
			// 4 to 6.
			PagedDataSource objpage =new PagedDataSource();

			//将要分页的数据放入分页控件中
			objpage.DataSource=ds.Tables["guest"].DefaultView;
			
			//设置允许分页
			objpage.AllowPaging=true;
			
			//设置一个页中的条数
			objpage.PageSize=
				3;
			
			//设置当前页的索引
			objpage.CurrentPageIndex=i-1;
					
			//设置各个按钮的当前状态
			btfirst.Enabled=true;
			btprv.Enabled=true;
			btnext.Enabled=true;
			btlast.Enabled=true;
			btly.Enabled=true;
			// The two checks are independent; when there is one page, i is both 1 and PageCount,
			// so all four paging buttons are disabled.
			if(i==1)
			{
				btfirst.Enabled=false;
				btprv.Enabled=false;
				
			}
			if(i==objpage.PageCount)
			{
				btnext.Enabled=false;
				btlast.Enabled=false;
				
			}
			
			//绑定控件
			rpguest.DataSource=objpage;
			// Label3 then receives PageCount, and btlast_Click copies that value into Label4.
			rpguest.DataBind();
			
			//显示页数信息
			
			Label3.Text=objpage.PageCount.ToString();
			
			

		}
		

		
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.rpguest.ItemCommand += new System.Web.UI.WebControls.RepeaterCommandEventHandler(this.rpguest_ItemCommand);

		}

		#endregion
		#region  services
		private void rpguest_ItemCommand(object source, System.Web.UI.WebControls.RepeaterCommandEventArgs e)
		{
		}

		protected void DropDownList1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The selected value is used as a file name under the face/ folder.
			this.Image1.ImageUrl = "face/" + this.DropDownList1.SelectedItem.Value;
		}

		
		protected void Button3_Click(object sender, System.EventArgs e)
		{	
			
			try
				//try开始 ^_^
			{
				string strSql;
				// Text fields go through HTMLEncode before storing; the date text is only
				// converted, and a value that does not parse throws into the outer catch.
				string name =HTMLEncode(this.tbname.Text);
				

				string title=HTMLEncode(this.tbtitle.Text);
				
				string time=this.tbtime.Text;

				
				
				string qq=HTMLEncode(this.tbqq.Text);
				
				string email=HTMLEncode(this.tbemail.Text);
				

				string web=HTMLEncode(this.tburl.Text);
				

				string ly=HTMLEncode(this.tbly.Text);
				
				
				
				// The values list is positional: eleven values in the guest table's column order,
				// with the empty literal filling the seventh column.
				strSql="insert into guest values (@name,@face,@qq,@email,@web,@ly,'',@time,@title,@user,@toUser)";
		
		

				SqlConnection myconn=DB.createConn();
				myconn.Open();
				SqlCommand Cmd=new SqlCommand(strSql,myconn);
				try
				{
					Cmd.Parameters.AddWithValue("@name",name);
					Cmd.Parameters.AddWithValue("@face",this.DropDownList1.SelectedItem.Value);
					Cmd.Parameters.AddWithValue("@qq",qq);
					Cmd.Parameters.AddWithValue("@email",email);
					Cmd.Parameters.AddWithValue("@web",web);
					Cmd.Parameters.AddWithValue("@ly",ly);
					Cmd.Parameters.AddWithValue("@time",Convert.ToDateTime(time));
					Cmd.Parameters.AddWithValue("@title",title);
					// Page_Load has already ended the request when Session["User"] is null.
					Cmd.Parameters.AddWithValue("@user",Convert.ToString(Session["User"]));
					Cmd.Parameters.AddWithValue("@toUser",Convert.ToString(Session["toUser"]));
					Cmd.ExecuteNonQuery();
				}
				finally
				{
					// Closes the connection whether or not the insert succeeds.
					Cmd.Connection.Close();
				}

				// Rebinds so that the list includes the new row, then swaps the panels before
				// redirecting.
				databindguest();			

				this.Panel1.Visible = true;
				this.btly.Visible=true;
				this.Panel2.Visible = false;

				//直接返回到管理员留言
				
				 Response.Redirect("admin/admin_guest.aspx");
				
			}
			catch
			{
				// Any exception thrown in the block, such as a date that does not parse, ends up
				// writing a short text instead of propagating.
				Response.Write("sorrry");
			}


		}
		//html编码,把<>都变成其他的符号
		private string HTMLEncode(string str)
		{
			// The order of replacements matters: "<BR> " is inserted last, so its '<' and space
			// are not encoded again. For example, "a <b>" followed by CR LF becomes
			// "a&nbsp;&lt;b&gt;<BR> ".
			str=str.Replace(">","&gt;");
			str=str.Replace("<","&lt;");
		

			char s=' ';

			// Every space becomes &nbsp;, so runs of spaces are kept when the text is shown.
			str=str.Replace(s.ToString(),"&nbsp;");
			s='"';
			str=str.Replace(s.ToString(),"&quot;");
			s='\'';
			str=str.Replace(s.ToString(),"&#39;");
			s='\r';

			// CR is dropped so that a CR LF pair yields one break from the LF replacement below.
			str=str.Replace(s.ToString(),"");
			s='\n';
			str=str.Replace(s.ToString(),"<BR> ");
			
			return str;
		}

		protected void btfirst_Click(object sender, System.EventArgs e)
		{
			this.Label4.Text="1";
			databindguest();
		}

		protected void btprv_Click(object sender, System.EventArgs e)
		{
			// Nothing here stops the number going below 1; only btprv being disabled on page 1 by
			// databindguest does.
			this.Label4.Text=Convert.ToString(Convert.ToInt32(this.Label4.Text)-1);
			databindguest();
			
		}

		protected void btnext_Click(object sender, System.EventArgs e)
		{
			// Likewise, btnext is disabled on the last page, which keeps the number within
			// PageCount.
			this.Label4.Text=Convert.ToString(Convert.ToInt32(this.Label4.Text)+1);
			databindguest();
			
		}

		protected void btlast_Click(object sender, System.EventArgs e)
		{
			// Label3 holds the page count from the most recent bind.
			this.Label4.Text=this.Label3.Text;
			databindguest();
		}

		protected void btly_Click(object sender, System.EventArgs e)
		{
			// Shows the entry form again with today's date and hides the button that reopened it.
			this.Panel1.Visible = false;
			this.Panel2.Visible = true;
			this.tbtime.Text =Convert.ToString(DateTime.Now.ToShortDateString());
			
			this.btly.Visible=false;
		}
		#endregion
	}
}
