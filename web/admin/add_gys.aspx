<%@ Page Language="c#" Inherits="person.admin.add_gys" CodeBehind="add_gys.aspx.cs" ValidateRequest="false" %>
<%@ Register TagPrefix="FTB" Namespace="FreeTextBoxControls" Assembly="FreeTextBox" %>
<html>
<head >
     <link href="../css_outside1/style2.css" rel="stylesheet" type="text/css">
    <title>Calendar</title>
</head>
<body leftMargin="0" topMargin="0" marginwidth="0" marginheight="0">
    <!--#include file="menu.aspx"-->
<form id="Form1" method="post" runat="server">
			<FONT face="宋体">
				&nbsp;
				<TABLE id="Table1" cellSpacing="1" cellPadding="1" width="710" border="0">
					<TR>
						<TD vAlign="top" align="center" width="153"><FONT color="#6699ff"><STRONG>
									我 要 发 布 供 求</STRONG></FONT></TD>
						<TD style="width: 546px"></TD>
					</TR>
					<TR>
						<TD vAlign="top">
						</TD>
						<TD vAlign="top">
							<TABLE borderColor="#99c0ff" width="547" border="1">
								<TR>
									<TD align="center" width="134">
                                       
                                        <asp:Label ID="lTitle" runat="server"></asp:Label></TD>
									<TD style="width: 546px">
                                        <asp:TextBox id="tbtitle" runat="server"></asp:TextBox>
								      <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="tbtitle" ErrorMessage="*" Display="Dynamic">
                                      </asp:RequiredFieldValidator>
                                  <asp:Label ID="Label1" runat="server" Text="Label"></asp:Label>
                                  </TD>
								</TR>
								<TR>
								  <TD align="center" style="width: 177px">
                                      <asp:Label ID="l1" runat="server" Text="l1"></asp:Label>&nbsp;</TD>
								  <TD style="width: 546px">&nbsp;<asp:TextBox id="t1" runat="server"></asp:TextBox>
                                  </TD>
							  </TR>
								<TR>
								  <TD align="center" style="width: 177px">&nbsp;<asp:Label ID="l2" runat="server" 
                                          Text="l1"></asp:Label></TD>
								  <TD style="width: 546px">&nbsp;<asp:DropDownList id="dplKind" runat="server">
								</asp:DropDownList></TD>
							  </TR>
								<TR>
								  <TD align="center" style="width: 177px">&nbsp;<asp:Label ID="l3" runat="server" Text="l1"></asp:Label></TD>
								  <TD style="width: 546px">&nbsp;<asp:TextBox id="t3" runat="server"></asp:TextBox></TD>
							  </TR>
								<TR>
								  <TD style="height: 28px; width: 177px;" align="center">&nbsp;<asp:Label ID="l4" runat="server" Text="l1"></asp:Label></TD>
								  <TD style="height: 28px; width: 546px;">&nbsp;<asp:TextBox id="t4" runat="server"></asp:TextBox></TD>
							  </TR>
								<TR>
								  <TD style="height: 28px; width: 177px;" align="center">&nbsp;<asp:Label ID="l5" runat="server" Text="l1"></asp:Label></TD>
								  <TD style="height: 28px; width: 546px;">&nbsp;<asp:TextBox id="t5" runat="server"></asp:TextBox></TD>
							  </TR>
								<TR>
								  <TD align="center" style="height: 28px; width: 177px;">&nbsp;<asp:Label ID="l6" runat="server" Text="l1"></asp:Label></TD>
								  <TD style="width: 546px; height: 28px">&nbsp;<asp:TextBox id="t6" runat="server"></asp:TextBox></TD>
							  </TR>
							 
								<TR>
								  <TD colspan="2" align="center" style="width: 177px">
                                      <asp:Label ID="l7" runat="server" Text="l1"></asp:Label>
                                      <p>&nbsp;<FTB:FREETEXTBOX id="Freetextbox1" runat="server" Width="540" ButtonPath="images/ftb/office2003/" ToolbarType="ExtendedDefaultToolbar">
                                        </FTB:FREETEXTBOX>
                                    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="Freetextbox1" ErrorMessage="*">
                                      </asp:RequiredFieldValidator></td>
                                </TR>
								<TR>
									<TD align="center" style="width: 177px; height: 28px"></TD>
									<TD align="center" style="width: 546px; height: 28px;"><asp:Button id="btnew" runat="server" Text="提交" OnClick="btnew_Click"></asp:Button></TD>
								</TR>
						  </TABLE>
						</TD>
					</TR>
			</TABLE>
			</FONT>
		</form>
	</body>
</HTML>
