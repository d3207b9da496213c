<%@ Page language="c#" Codebehind="manage.aspx.cs" AutoEventWireup="true" Inherits="person.admin.manage" %>
<HTML>
	<HEAD>
		<title>manage</title>
	</HEAD>
		<frameset cols="180,10,*">
			<frame src="<%=slinK%>">
			<frame scrolling="no" src="open_close.aspx">
			<frame name="mainFrame" src="main.aspx" DESIGNTIMEDRAGDROP="66">
		</frameset>
		<noframes></noframes>

</HTML>
