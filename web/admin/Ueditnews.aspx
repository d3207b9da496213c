<%@ Page language="c#" Codebehind="Ueditnews.aspx.cs" AutoEventWireup="true" Inherits="person.admin.Ueditnews" %>
<HTML>
	<HEAD>
		<title>Ueditnews</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<FONT>
				<TABLE>
					<TR>
						<TD></TD>
						<TD>
							<font>
								<asp:TextBox id="TextBox2" runat="server"></asp:TextBox>
                              类型<asp:DropDownList id="DropDownList1" runat="server"></asp:DropDownList>
                              <asp:Button id="Button1" runat="server" Text="筛选" OnClick="Button1_Click"></asp:Button>
                              <asp:Button id="Button2" runat="server" Text="返回" OnClick="Button2_Click"></asp:Button><br /><%=p%>
                          </font></TD>
				  </TR>
					<TR>
						<TD style="WIDTH: 51px; HEIGHT: 412px" vAlign="top"></TD>
						<TD style="HEIGHT: 412px" vAlign="top">
							<asp:DataGrid id="dgnew" runat="server" AutoGenerateColumns="False" Width="608px" AllowPaging="True"
								GridLines="None" HorizontalAlign="Center" AllowSorting="True" CellPadding="4" ForeColor="#333333"
								OnSelectedIndexChanged="dgnew_SelectedIndexChanged">
								<AlternatingItemStyle HorizontalAlign="Center" BackColor="White" ForeColor="#284775"></AlternatingItemStyle>
								<ItemStyle HorizontalAlign="Center" BackColor="#F7F6F3" ForeColor="#333333"></ItemStyle>
								<HeaderStyle HorizontalAlign="Center" ForeColor="White" VerticalAlign="Middle" BackColor="#5D7B9D" Font-Bold="True"></HeaderStyle>
								<Columns>
									<asp:BoundColumn DataField="id" SortExpression="id" HeaderText="ID">
										<HeaderStyle Width="40px"></HeaderStyle>
									</asp:BoundColumn>
									<asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="dispnew.aspx?id={0}" DataTextField="title"
										HeaderText="审批意见"></asp:HyperLinkColumn>
									<asp:BoundColumn DataField="标准" HeaderText="状态"></asp:BoundColumn>
									<asp:HyperLinkColumn DataTextField="类型"></asp:HyperLinkColumn>
									<asp:BoundColumn DataField="处于状态" HeaderText="处于状态"></asp:BoundColumn>
									<asp:ButtonColumn Text="删除" CommandName="Delete">
										<HeaderStyle Width="40px"></HeaderStyle>
									</asp:ButtonColumn>
								</Columns>
								<PagerStyle VerticalAlign="Middle" Font-Size="Larger" HorizontalAlign="Center" BackColor="#284775" ForeColor="White"></PagerStyle>
								<FooterStyle BackColor="#5D7B9D" Font-Bold="True" ForeColor="White"></FooterStyle>
								<EditItemStyle BackColor="#999999"></EditItemStyle>
								<SelectedItemStyle BackColor="#E2DED6" Font-Bold="True" ForeColor="#333333"></SelectedItemStyle>
							</asp:DataGrid></TD>
					</TR>
				</TABLE>
			</FONT>
		</form>
	</body>
</HTML>
