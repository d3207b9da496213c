<%@ Page Language="c#" CodeFile="js.aspx.cs" Inherits="person.js" enableSessionState="True"%>
<%Response.Write(sHtml);%>
