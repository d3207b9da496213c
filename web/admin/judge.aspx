<%@ Page Language="c#" %>
<% if (Session["admin"] == null) Response.Redirect("default.aspx"); %>
