<%@ Page language="c#" ResponseEncoding="gb2312"  CodeBehind="edit_gys.aspx.cs" AutoEventWireup="true" Inherits="person.admin.edit_gys" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN">
<HTML>
	<HEAD>
		<title>合同审查汇总</title>
	</HEAD>
	<body onload="ClientInitialize();">
		<form id="Form1" method="post" runat="server">
			<FONT face="新宋体">
				<TABLE id="Table4" width="100%" border="0">
					<TR>
						<TD colSpan="2"><font size="2">项目名称
                          <asp:TextBox id="TextBox1" runat="server"></asp:TextBox>
                          所属大类<asp:DropDownList id="dplKind" runat="server"></asp:DropDownList>
                          <asp:Button id="Button1" runat="server" Text="筛选" onclick="Button1_Click"></asp:Button>
                          <asp:Button id="Button2" runat="server" Text="返回" onclick="Button2_Click"></asp:Button></font></TD>
				  </TR>
					<TR>
						<TD style="WIDTH: 51px; HEIGHT: 412px" vAlign="top"></TD>
						<TD style="HEIGHT: 412px" vAlign="top">
							<asp:datagrid id="dgnew" 
                              runat="server" Width="608px" AllowPaging="True" 
                              GridLines="None" HorizontalAlign="Center" AllowSorting="True" 
                              CellPadding="4" ForeColor="#333333" AutoGenerateColumns="False" 
                              onselectedindexchanged="dgnew_SelectedIndexChanged">
                              <AlternatingItemStyle HorizontalAlign="Center" BackColor="White" 
                                  ForeColor="#284775"></AlternatingItemStyle>
                              <ItemStyle HorizontalAlign="Center" BackColor="#F7F6F3" 
                                  ForeColor="#333333"></ItemStyle>
                              <HeaderStyle Font-Bold="True" HorizontalAlign="Center" 
                                  VerticalAlign="Middle" ForeColor="White" BackColor="#5D7B9D"></HeaderStyle>
                              <Columns>
                                <asp:BoundColumn DataField="id" HeaderText="编号" SortExpression="id">
                                  <HeaderStyle Width="40px"></HeaderStyle>
                                </asp:BoundColumn>
<asp:HyperLinkColumn DataNavigateUrlField="id" 
                                  DataNavigateUrlFormatString="disp_gys.aspx?id={0}" 
                                  DataTextField="项目名称" HeaderText="项目名称">
</asp:HyperLinkColumn>
                                <asp:HyperLinkColumn DataNavigateUrlField="id" 
                                  DataNavigateUrlFormatString="?Sh=1&amp;id={0}" HeaderText="联系人" 
                                  DataTextField="项目责任人姓名"></asp:HyperLinkColumn>
                                <asp:BoundColumn DataField="所属大类" HeaderText="所属大类"></asp:BoundColumn>
                                <asp:ButtonColumn CommandName="Delete" Text="删除">
                                    <HeaderStyle Width="40px"></HeaderStyle>
                                </asp:ButtonColumn>
                              </Columns>
                              <PagerStyle Font-Size="Larger" VerticalAlign="Middle" 
                                  HorizontalAlign="Center" BackColor="#284775" ForeColor="White"></PagerStyle>
                              <FooterStyle Font-Bold="True" BackColor="#5D7B9D" ForeColor="White"></FooterStyle>
                              <EditItemStyle BackColor="#999999"></EditItemStyle>
                              <SelectedItemStyle Font-Bold="True" BackColor="#E2DED6" 
                                  ForeColor="#333333"></SelectedItemStyle>
                            </asp:datagrid></TD>
					</TR>
				</TABLE>
			</FONT>
		</form>
	</body>
</HTML>
