<%@ Page language="c#" Inherits="person.admin.View_User1" %>
<HTML>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:DataGrid id="dgnew" runat="server" AutoGenerateColumns="False" AllowPaging="True">
				<Columns>
					<asp:BoundColumn DataField="UserID" HeaderText="编号"></asp:BoundColumn>
					<asp:HyperLinkColumn DataNavigateUrlField="UserName" DataNavigateUrlFormatString="../edit.aspx?id={0}" DataTextField="UserName" HeaderText="用户"></asp:HyperLinkColumn>
					<asp:BoundColumn DataField="省份" HeaderText="省份"></asp:BoundColumn>
					<asp:ButtonColumn CommandName="Delete" Text="删除"></asp:ButtonColumn>
				</Columns>
			</asp:DataGrid>
		</form>
	</body>
</HTML>
