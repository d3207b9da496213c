<%@ Page language="c#" Inherits="person.admin.disp_xynr" %>
<HTML>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:Label ID="Label1" Runat="server"></asp:Label> <asp:Label ID="LID" Runat="server"></asp:Label><br>
			<asp:Label ID="lTitle" Runat="server"></asp:Label><asp:TextBox ID="tbtitle" Runat="server"></asp:TextBox>
			<asp:RequiredFieldValidator ID="Requiredfieldvalidator3" ControlToValidate="tbtitle" ErrorMessage="*" Runat="server"></asp:RequiredFieldValidator><br>
			<asp:Label ID="l1" Runat="server"></asp:Label><asp:TextBox ID="t1" Runat="server"></asp:TextBox><br>
			<asp:Label ID="l2" Runat="server"></asp:Label><asp:TextBox ID="t2" Runat="server"></asp:TextBox><br>
			<asp:Label ID="l3" Runat="server"></asp:Label><asp:TextBox ID="t3" Runat="server"></asp:TextBox><br>
			<asp:Label ID="l4" Runat="server"></asp:Label><asp:TextBox ID="t4" Runat="server"></asp:TextBox><br>
			<asp:Label ID="l5" Runat="server"></asp:Label><asp:TextBox ID="t5" Runat="server"></asp:TextBox><br>
			<asp:Label ID="l6" Runat="server"></asp:Label><asp:TextBox ID="t6" Runat="server" TextMode="MultiLine"></asp:TextBox>
		</form>
	</body>
</HTML>
