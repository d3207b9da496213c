<%@ Control Language="c#" Inherits="person.UnApply" %>
<asp:TextBox ID="TextBox1" runat="server" Visible="False" TextMode="MultiLine"></asp:TextBox>
<asp:Button ID="Button1" runat="server" Text="不同意" OnClick="Button1_Click"></asp:Button>
