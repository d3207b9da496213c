<%@ Page Language="c#" Inherits="person.admin._default" enableSessionState="True" CodeBehind="default.aspx.cs" %>
<HTML>
	<HEAD>
		<title>admin_login</title>
		<meta http-equiv="Content-Type" content="text/html; charset=gb2312">
	</HEAD>
	<body bgColor="#ffff99">
		<form id="Form1" method="post" runat="server">
			<br />
			<br />
			<table id="Table1" cellspacing="1" cellpadding="1" width="472" height="211" align="center"
				border="0">
				<tr>
					<td valign="middle" width="159"><img height="240" src="../image/Admin_Login1.gif" width="158"></td>
					<td vAlign="middle" width="294">
						<table id="Table3" cellspacing="3" cellpadding="1" width="100%" border="0" style="WIDTH: 100%; HEIGHT: 226px">
							<tr>
								<td height="10">
								</td>
							</tr>
							<tr>
								<td><img height="58" src="../image/Admin_Login2.gif" width="294"></td>
							</tr>
							<tr>
								<td>用户名:<span>
									<asp:TextBox id="tname" runat="server" Width="104px"></asp:TextBox>
									<asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ErrorMessage="*" Display="Dynamic"
										ControlToValidate="tname"></asp:RequiredFieldValidator>
									<asp:ImageButton id="ImageButton1" runat="server" Height="21px" Width="57px" ImageUrl="../image/Admin_Login3.gif"></asp:ImageButton></span><br />
                                        密码:<span style="WIDTH: 196px; HEIGHT: 26px">
										<asp:TextBox id="tpass" runat="server" Width="103px" TextMode="Password"></asp:TextBox>
										<asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" ErrorMessage="*" Display="Dynamic"
											ControlToValidate="tpass"></asp:RequiredFieldValidator></span></td>
							</tr>
							<tr>
								<td>附加码:<span style="WIDTH: 299px; HEIGHT: 15px">
										<asp:TextBox id="TextBox1" runat="server" Width="80px"></asp:TextBox>
										<asp:Image id="Image1" runat="server"></asp:Image></span></td>
							</tr>
						</table>
					</td>
				</tr>
			</table>
		</form>
	</body>
</HTML>
