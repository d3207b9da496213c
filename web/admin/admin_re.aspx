<%@ Page language="c#" Inherits="person.admin.admin_re" enableSessionState="True" CodeBehind="re.aspx.cs" %>
<%@ Register Assembly="FreeTextBox" Namespace="FreeTextBoxControls" TagPrefix="FTB" %>
<html>
<head id="Head1" runat="server">
    <title>admin_re</title>
    <meta http-equiv="Content-Type" content="text/html; charset=gb2312">
</head>
<body>
	<form id="Form1" method="post" runat="server">
        <table cellspacing="0" cellpadding="8" width="100%" border="0">

          <tr>
            <td style="height: 41px; " class="hong">留言主题：
				<asp:label id="lbtitle" Runat="server"></asp:label></td>      
               
                <asp:Label ID="Lbid" Runat="server" Visible="False"></asp:Label>  
             
          </tr>
          <tr>
            <td height="14" class="hui2" valign="top" width="90%" >留言内容：<br>
              <asp:TextBox ID="tbly" Runat="server" Height="75px" Width="215px" BorderStyle="Solid" BorderWidth="1px" TextMode="MultiLine"></asp:TextBox></td>
          </tr>
          <tr>
            <td>回复：
             
              <asp:TextBox ID="tbre" Runat="server" Height="82px" Width="216px" BorderStyle="Solid" BorderWidth="1px" TextMode="MultiLine"></asp:TextBox></td>
          </tr>
          <tr>
            <td align="center">
              <br>
                                <asp:Button ID="Button1" Runat="server" Text="回复" OnClick="Button1_Click"></asp:Button></td>
          </tr>
        </table>
	</form>
</body>
</html>
