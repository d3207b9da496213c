<%@ Page Language="c#" Inherits="person.admin.addcoll" ValidateRequest="false" %>
<%@ Register TagPrefix="FTB" Namespace="FreeTextBoxControls" Assembly="FreeTextBox" %>
<html>
<body>
	<form id="Form1" method="post" runat="server">
		标题：<asp:TextBox ID="tbc_title" runat="server"></asp:TextBox>
		<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="tbc_title" ErrorMessage="*"></asp:RequiredFieldValidator>
		<br />
		<FTB:FreeTextBox ID="Freetextbox1" runat="server"></FTB:FreeTextBox>
		<asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="Freetextbox1" ErrorMessage="*"></asp:RequiredFieldValidator>
		<br />
		<asp:Button ID="Button1" runat="server" Text="增加" OnClick="Button1_Click"></asp:Button>
	</form>
</body>
</html>
