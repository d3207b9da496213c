<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="uLogin.aspx.cs" Inherits="person.uLogin" %>
<%@ Register Src="admin/dP.ascx" TagName="dP" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="style.css" rel="stylesheet" type="text/css" />
</head>
<body>
    
    <form id="form1" runat="server">
    <div>
    <table width="100%" border="0" class="webname">
      <tr>
        <td>用户</td>
        <td width="89%">&nbsp;<asp:TextBox ID="tname" runat="server"></asp:TextBox></td>
      </tr>
         <tr>
          <td style="height: 22px"></td>
          <td style="height: 22px"></td>
        </tr>
      <tr>
        <td>密码</td>
        <td>&nbsp;<asp:TextBox ID="tpass" runat="server" TextMode="Password"></asp:TextBox></td>
      </tr>
      <tr>
        <td style="height: 66px">&nbsp;</td>
        <td style="height: 66px">
            <br />
            <br />
            &nbsp;<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="登录" />
            </td>
      </tr>
    </table>
    </div>
    </form>
</body>
</html>
