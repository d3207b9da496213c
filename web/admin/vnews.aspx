<%@ Page language="c#" ResponseEncoding="gb2312"  CodeBehind="vnews.aspx.cs" AutoEventWireup="true" Inherits="person.admin.vnews" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN">
<HTML>
	<HEAD>
		<title>公文列表</title>
		<meta content="Microsoft Visual Studio 7.0" name="GENERATOR">
		<meta content="C#" name="CODE_LANGUAGE">
		<meta content="JavaScript" name="vs_defaultClientScript">
		<meta content="http://schemas.microsoft.com/intellisense/ie5" name="vs_targetSchema">
		<link href="../style/adminstyle.css" type="text/css" rel="stylesheet">
	</HEAD>
	<body onload="ClientInitialize();">
		<form id="Form1" method="post" runat="server">
			<FONT face="新宋体">
				<TABLE id="Table4" border="0">
					<TR>
						<TD colSpan="2" background="all/img/tishi.gif" style="background-attachment: inherit; background-repeat : no-repeat; background-position-x: 7px; background-position-y: 5px"
							height="20"><FONT face="新宋体" color="#000000">&nbsp; &nbsp; &nbsp; &nbsp; 公文列表</FONT></TD>
					</TR>
					<TR>
						<TD style="WIDTH: 51px; HEIGHT: 412px" vAlign="top"></TD>
						<TD style="HEIGHT: 412px" vAlign="top">
							<asp:datagrid id="dgnew" runat="server" Width="608px" AllowPaging="True" GridLines="None" HorizontalAlign="Center"
								AllowSorting="True" CellPadding="4" ForeColor="#333333" AutoGenerateColumns="False">
								<Columns>
									<asp:BoundColumn DataField="id" HeaderText="编号" SortExpression="id">
										<HeaderStyle Width="40px"></HeaderStyle>
									</asp:BoundColumn>
									<asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="dispnew.aspx?id={0}" DataTextField="title"
										HeaderText="公文标题"></asp:HyperLinkColumn>
									<asp:BoundColumn DataField="t1" HeaderText="金额"></asp:BoundColumn>
									<asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="?Sh=1&amp;id={0}" Text="审核"></asp:HyperLinkColumn>
									<asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="?Sh=2&amp;id={0}" Text="退回"></asp:HyperLinkColumn>
									<asp:ButtonColumn CommandName="Delete" Text="删除"></asp:ButtonColumn>
								</Columns>
								<AlternatingItemStyle HorizontalAlign="Center" BackColor="White" ForeColor="#284775"></AlternatingItemStyle>
								<ItemStyle HorizontalAlign="Center" BackColor="#F7F6F3" ForeColor="#333333"></ItemStyle>
								<HeaderStyle Font-Bold="True" HorizontalAlign="Center" VerticalAlign="Middle" ForeColor="White"
									BackColor="#5D7B9D"></HeaderStyle>
								<PagerStyle Font-Size="Larger" VerticalAlign="Middle" HorizontalAlign="Center" BackColor="#284775" ForeColor="White"></PagerStyle>
								<FooterStyle Font-Bold="True" BackColor="#5D7B9D" ForeColor="White"></FooterStyle>
								<EditItemStyle BackColor="#999999"></EditItemStyle>
								<SelectedItemStyle Font-Bold="True" BackColor="#E2DED6" ForeColor="#333333"></SelectedItemStyle>
							</asp:datagrid></TD>
					</TR>
				</TABLE>
			</FONT>
		</form>
	</body>
</HTML>
