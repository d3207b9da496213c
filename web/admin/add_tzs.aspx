<%@ Page language="c#" Inherits="person.admin.add_tzs" %>
<%@ Register Src="UnApply.ascx" TagName="UnApply" TagPrefix="uc1" %>
<HTML>
	<body>
		<form id="Form1" method="post" runat="server">
			用户<asp:DropDownList id="dpName" runat="server"></asp:DropDownList>
			项目<asp:DropDownList id="DP1" runat="server"></asp:DropDownList>
			分数<asp:TextBox id="txtFen" runat="server"></asp:TextBox>
			<asp:Button id="btnew" runat="server" Text="提交" OnClick="btnew_Click"></asp:Button>
			<uc1:UnApply ID="UnApply1" runat="server" />
		</form>
	</body>
</HTML>
