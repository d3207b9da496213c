/*
 * Shows news rows whose kind matches the id query value in a DataGrid using its built-in paging.
 * Page_Load rebinds on every request. The page-change event and the four link buttons first adjust
 * CurrentPageIndex and then bind again. After each bind, showstats writes the current page number
 * and the page count.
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
	public class news : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{

		protected ASP.adrot_ascx Adrot1;

		//以下是改变页码用到的
		protected System.Web.UI.WebControls.DataGrid DataGrid1;
		protected System.Web.UI.WebControls.Label lblpagecount;
		protected System.Web.UI.WebControls.Label lblCurrentIndex;
		protected System.Web.UI.WebControls.LinkButton btnfirst;
		protected System.Web.UI.WebControls.LinkButton btnprev;
		protected System.Web.UI.WebControls.LinkButton btnext;
		protected System.Web.UI.WebControls.LinkButton btnlast;
		protected ASP.buttom_ascx Buttom1;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		private	string kind;

		
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Read on every request, postbacks included, so the filter always comes from the
			// current URL.
			kind=Request.Params["id"];
			this.btnfirst.Text = "最首页";
			this.btnprev.Text = "前一页";
			this.btnext.Text = "下一页";
			this.btnlast.Text = "最后页";

			personnews();


		}
		
		//显示共有多少页和当前是第几页的信息
		private void showstats()
		{
			// CurrentPageIndex counts from zero: index 0 is shown as page 1.
			lblCurrentIndex.Text = "第" + (this.DataGrid1.CurrentPageIndex + 1) + "页";
			lblpagecount.Text = "总共" + this.DataGrid1.PageCount + "页";

		}
		

		private void personnews()
		{
			SqlConnection myconn=DB.createConn();
			myconn.Open();
			SqlDataAdapter cmd = new SqlDataAdapter("select * from news where kind=@kind order by id desc",myconn);
			// A missing id is sent as DBNull, since a parameter whose value is null would count as
			// not supplied when the command runs.
			cmd.SelectCommand.Parameters.AddWithValue("@kind",(object)kind ?? DBNull.Value);
			DataSet ds =new DataSet();
			try
			{
				cmd.Fill(ds,"news");
			}
			finally
			{
				myconn.Close();
			}

			// The grid pages over the whole view itself; CurrentPageIndex chooses which slice is
			// rendered.
			this.DataGrid1.DataSource=ds.Tables["news"].DefaultView;
			this.DataGrid1.DataBind();
			// Called after DataBind so that PageCount reflects the rows just bound.
			showstats();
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
			this.DataGrid1.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.DataGrid1_PageIndexChanged);
			this.btnfirst.Click += new System.EventHandler(this.btnfirst_Click);
			this.btnprev.Click += new System.EventHandler(this.btnprev_Click);
			this.btnext.Click += new System.EventHandler(this.btnext_Click);
			this.btnlast.Click += new System.EventHandler(this.btnlast_Click);
		}

		#endregion
		#region  services
		
		/// <summary>
		/// Copies the requested index from the event into CurrentPageIndex, then rebinds so the
		/// grid renders that page.
		/// </summary>
		private void DataGrid1_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
		{
			//显示页码的公式
			int CurrentIndexPage =this.DataGrid1.CurrentPageIndex+1;
			//显示当前页中包含多少记录
			int som = this.DataGrid1.PageSize;
			//点击改变页码的事件激发时,传过来的页码参数 赋予DataGrid1.CurrentPageIndex,以进行重新绑定.
			this.DataGrid1.CurrentPageIndex =e.NewPageIndex;

			//重新绑定DataGrid
			personnews();
		}

		
		private void DataGrid1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		


		private void btnfirst_Click(object sender, System.EventArgs e)
		{
			// Index 0 is the first page; rebinding applies it.
			this.DataGrid1.CurrentPageIndex = 0;
			this.personnews();


		}
		private void btnprev_Click(object sender, System.EventArgs e)
		{
			// Keeps the index from going below 0 on the first page.
			if(this.DataGrid1.CurrentPageIndex>0)
			{
				this.DataGrid1.CurrentPageIndex--;
				this.personnews();
			}
			
		}
		private void btnext_Click(object sender, System.EventArgs e)
		{
			// With 4 pages, the index can only advance up to 3.
			if(this.DataGrid1.CurrentPageIndex < (this.DataGrid1.PageCount -1))
			{
				this.DataGrid1.CurrentPageIndex++;
				this.personnews();
			}


			
		}
		private void btnlast_Click(object sender, System.EventArgs e)
		{
			// PageCount comes from the last bind, so this selects that bind's final page.
			this.DataGrid1.CurrentPageIndex=this.DataGrid1.PageCount-1;
			this.personnews();

		}
		#endregion
	}
}
