<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Reg.aspx.cs" Inherits="person.Reg" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="style.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">

      <table>
        <tr>
          <td>
              所在地<asp:DropDownList ID="dplBm" 
                  runat="server">
                  </asp:DropDownList>
          </td>
        </tr>
        <tr>
          <td>
              性别</td>
          <td>&nbsp;<asp:DropDownList ID="dplSex" 
                  runat="server">
                  </asp:DropDownList>
          </td>
        </tr>
        <tr>
          <td>&nbsp;用户名称</td>
          <td>&nbsp;<asp:TextBox ID="txtUserName" runat="server"></asp:TextBox>
          </td>
        </tr>
        <tr>
          <td>&nbsp;密码</td>
          <td>&nbsp;<asp:TextBox ID="txtPsw" runat="server" 
                  TextMode="Password"></asp:TextBox>
          </td>
        </tr>
        <tr>
          <td>&nbsp;第二次输入密码</td>
          <td>&nbsp;<asp:TextBox ID="txtPsw1" runat="server" 
                  TextMode="Password"></asp:TextBox>
          </td>
        </tr>
        <tr>
          <td>&nbsp;体重</td>
          <td>&nbsp;<asp:TextBox ID="txtWeight" runat="server"></asp:TextBox>
          </td>
        </tr>
        <tr>
          <td style="height: 22px">&nbsp;年龄</td>
          <td style="height: 22px">&nbsp;<asp:TextBox ID="txtOld" 
                  runat="server"></asp:TextBox>
          </td>
        </tr>
        <tr>
          <td style="height: 22px">&nbsp;身高</td>
          <td style="height: 22px">&nbsp;<asp:TextBox ID="txtHeight" runat="server"></asp:TextBox>
          </td>
        </tr>
        <tr>
          <td>
              </td>
          <td>
              </td>
        </tr>
        <tr>
          <td style="height: 21px">&nbsp;备注</td>
          <td style="height: 21px">&nbsp;<asp:TextBox ID="txtNode" runat="server" Height="111px" 
                  TextMode="MultiLine" Width="257px"></asp:TextBox>
              <br />
              <br />
              <asp:Button ID="Button1" runat="server" Text="注册" 
                  onclick="Button1_Click" /></td>
        </tr>
      </table>
    </div>
        &nbsp;
    </form>
</body>
</html>
