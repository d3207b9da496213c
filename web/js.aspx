<%@ Page Language="c#" CodeBehind="js.aspx.cs" Inherits="person.js" enableSessionState="True"%>
<%Response.Write(sHtml);%>
