<%@ Page language="c#" Inherits="person.admin.open_close" %>
<HTML>
	<body>
	</body>
</HTML>
