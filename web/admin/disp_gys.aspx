<%@ Page Language="c#" Inherits="person.admin.disp_tzs" enableSessionState="True" CodeBehind="disp_gys.aspx.cs" %>

<%@ Register Assembly="FreeTextBox" Namespace="FreeTextBoxControls" TagPrefix="FTB" %>
<html>
<head>
    <title>供应信息浏览</title>
    <meta http-equiv="Content-Type" content="text/html; charset=gb2312">
</head>
<body bgcolor="#ddeeff">
	<form id="Form1" method="post" runat="server">
		<TABLE style="width: 650px" cellSpacing="1" cellPadding="0" width="650" align="center" border="0">
							<TR>
								<td align="center" width="100%" bgcolor="#40639e">
                    <asp:Label ID="Label1" Runat="server" Visible="False">Label</asp:Label>
                                        <asp:Label ID="LID" Runat="server" Text="Label"></asp:Label></td>
								<TR>
                                    <td align="center" style="width: 181px">
                                        <asp:Label ID="lTitle" Runat="server"></asp:Label></td>
                                    <td>
                                        <asp:TextBox ID="tbtitle" Runat="server"></asp:TextBox>
                                        <asp:RequiredFieldValidator ID="Requiredfieldvalidator3" ControlToValidate="tbtitle"
                                            Display="Dynamic" ErrorMessage="*" Runat="server"></asp:RequiredFieldValidator>&nbsp;</td>
							  </TR>
								<TR>
                                    <td align="center" style="width: 181px">
                                        <asp:Label ID="l1" Runat="server" Text="l1"></asp:Label>&nbsp;</td>
                                    <td>
                                        &nbsp;<asp:TextBox ID="t1" Runat="server"></asp:TextBox>
                                    </td>
							  </TR>
								<TR>
                                    <td align="center" style="width: 181px">
                                        &nbsp;<asp:Label ID="l2" Runat="server" Text="l1"></asp:Label></td>
                                    <td>
                                        &nbsp;<asp:TextBox ID="t2" Runat="server"></asp:TextBox></td>
							  </TR>
								<TR>
                                    <td align="center" style="width: 181px">
                                        &nbsp;<asp:Label ID="l3" Runat="server" Text="l1"></asp:Label></td>
                                    <td>
                                        &nbsp;<asp:TextBox ID="t3" Runat="server"></asp:TextBox></td>
							  </TR>
								<TR>
                                    <td align="center" style="height: 28px; width: 181px;">
                                        &nbsp;<asp:Label ID="l4" Runat="server" Text="l1"></asp:Label></td>
                                    <td style="height: 28px">
                                        &nbsp;<asp:TextBox ID="t4" Runat="server"></asp:TextBox></td>
							  </TR>
								<TR>
                                    <td align="center" style="height: 28px; width: 181px;">
                                        &nbsp;<asp:Label ID="l5" Runat="server" Text="l1"></asp:Label></td>
                                    <td style="height: 28px">
                                        &nbsp;<asp:TextBox ID="t5" Runat="server"></asp:TextBox></td>
							  </TR>
								<TR>
                                    <td align="center" style="width: 181px">
                                        &nbsp;<asp:Label ID="l6" Runat="server" Text="l1"></asp:Label></td>
                                    <td>
                                        &nbsp;<asp:TextBox ID="t6" Runat="server"></asp:TextBox></td>
							  </TR>
								<TR>
                                    <td align="center" colspan="2">
                                        <asp:Label ID="l7" Runat="server" Text="l1"></asp:Label>
                                        </td>
                              </TR>
								<TR>
                                    <td align="center" colspan="2">
                                        <FTB:FreeTextBox id="Freetextbox1" ButtonPath="images/ftb/office2003/" ToolbarType="Office2003"
                                            Width="540px" Runat="server">
                                        </FTB:FreeTextBox></td>
							  </TR>
						      </TABLE>
	</form>
	</body>
</HTML>
