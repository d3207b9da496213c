<%@ Page language="c#" Inherits="person.admin.v_re" %>
<html>
<body>
	<form id="Form1" method="post" runat="server">
		<p>留言主题：<asp:Label ID="lbtitle" Runat="server"></asp:Label>
			<asp:Label ID="Lbid" Runat="server" Visible="False"></asp:Label></p>
		<p>留言内容：<asp:Label ID="tbly" Runat="server"></asp:Label></p>
		<p>回复：<asp:Label ID="tbre" Runat="server"></asp:Label></p>
	</form>
</body>
</html>
