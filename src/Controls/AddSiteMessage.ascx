<%@ Control Language="C#" Inherits="Controls_AddSiteMessage" %>
<div>
    昵称：<asp:TextBox ID="MessageUser" runat="server" /><br />
    <asp:TextBox ID="MessageContent" runat="server" TextMode="MultiLine" />
    <asp:Button ID="MessageSubmit" runat="server" Text="留言" OnClick="MessageSubmit_Click" />
</div>
