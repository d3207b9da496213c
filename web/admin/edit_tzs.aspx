<%@ Page language="c#" Inherits="person.admin.edit_tzs" %>
<HTML>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:DataGrid id="dgnew" runat="server" AutoGenerateColumns="False" AllowPaging="True">
				<Columns>
					<asp:BoundColumn DataField="id" HeaderText="编号"></asp:BoundColumn>
					<asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="disp_gys.aspx?id={0}" DataTextField="项目名称" HeaderText="项目名称"></asp:HyperLinkColumn>
					<asp:BoundColumn DataField="所属大类" HeaderText="所属大类"></asp:BoundColumn>
					<asp:ButtonColumn CommandName="Delete" Text="删除"></asp:ButtonColumn>
				</Columns>
			</asp:DataGrid>
		</form>
	</body>
</HTML>
