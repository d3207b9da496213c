<%@ Page Language="c#" Inherits="person.admin.editcoll" CodeBehind="editcoll.aspx.cs" %>
<%@ Register TagPrefix="FTB" Namespace="FreeTextBoxControls" Assembly="FreeTextBox" %>
<html>
<head >
    <link href="../css_outside1/style2.css" rel="stylesheet" type="text/css">
</head>

<body leftMargin="0" topmargin="0" marginheight="0" marginwidth="0">
    <!--#include file="menu.aspx"-->
<form id="Form1" method="post" runat="server">
			<TABLE id="Table1" style="Z-INDEX: 101; LEFT: 8px; POSITION: absolute; TOP: 8px" cellSpacing="1"
				cellPadding="1" width="742" border="0">
				<TR>
					<TD style="WIDTH: 73px" vAlign="top"></TD>
					<TD vAlign="top"><FONT face="宋体">
							<asp:datagrid id="DataGrid1" AutoGenerateColumns="False" CellPadding="0" Width="576px" AllowPaging="True"
								BorderColor="#6699ff" runat="server" OnSelectedIndexChanged="DataGrid1_SelectedIndexChanged">
								<alternatingitemstyle backcolor="#6699ff"></alternatingitemstyle>
								<Columns>
									<asp:BoundColumn DataField="c_id" HeaderText="编号">
										<HeaderStyle HorizontalAlign="Center" Width="40px"></HeaderStyle>
										<ItemStyle HorizontalAlign="Center"></ItemStyle>
									</asp:BoundColumn>
									<asp:HyperLinkColumn Text="标题" DataNavigateUrlField="c_id" DataNavigateUrlFormatString="editshowcoll.aspx?c_id={0}"
										DataTextField="c_title" HeaderText="标题">
										<HeaderStyle HorizontalAlign="Center"></HeaderStyle>
									</asp:HyperLinkColumn>
									<asp:BoundColumn DataField="c_time" HeaderText="时间" DataFormatString="{0:D}">
										<HeaderStyle HorizontalAlign="Center" Width="60px"></HeaderStyle>
									</asp:BoundColumn>
									<asp:ButtonColumn Text="删除" CommandName="Delete">
										<HeaderStyle Width="40px"></HeaderStyle>
									</asp:ButtonColumn>
								</Columns>
								<PagerStyle Font-Bold="True" HorizontalAlign="Center" Mode="NumericPages"></PagerStyle>
							</asp:datagrid></FONT></TD>
				</TR>
			</TABLE>
		</form>
	</body>
</HTML>
