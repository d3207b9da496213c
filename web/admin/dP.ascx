<%@ Control Language="C#" AutoEventWireup="true" Inherits="person.Adrot" %>
<asp:Label ID="Label1" runat="server"></asp:Label>
<asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="~/admin/addnews.aspx"></asp:HyperLink>
<asp:HyperLink ID="hpEdit" runat="server">修改信息</asp:HyperLink>
<asp:LinkButton ID="lB" runat="server" OnClick="LinkButton1_Click">退出登陆</asp:LinkButton>
<asp:HyperLink ID="HyperLink2" runat="server" NavigateUrl="~/admin/admin_guest.aspx">查看邮件</asp:HyperLink>
<asp:HyperLink ID="hlpOver" runat="server" NavigateUrl="~/admin/editnews.aspx">查看已发布</asp:HyperLink>
