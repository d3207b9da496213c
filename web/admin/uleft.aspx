<%@ Page language="c#" Inherits="person.admin.uleft" %>
<HTML>
	<body>
		<form id="Form1" method="post" runat="server">
		</form>
	</body>
</HTML>
