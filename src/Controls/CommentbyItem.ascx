<%@ Control Language="C#" Inherits="Controls_CommentbyItem" %>
<h3>评论</h3>
<% foreach (TuanStu.Model.CommentInfo comment in comments) { %>
<div><b><%: comment.UserName %></b> <%: comment.Score %>星 <%: comment.Datetime %><br /><%: comment.Content %></div>
<% } %>
<div>
    昵称：<asp:TextBox ID="CommentUser" runat="server" />
    评分：<asp:DropDownList ID="CommentScore" runat="server">
        <asp:ListItem>5</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>1</asp:ListItem>
    </asp:DropDownList><br />
    <asp:TextBox ID="CommentContent" runat="server" TextMode="MultiLine" />
    <asp:Button ID="CommentSubmit" runat="server" Text="发表评论" OnClick="CommentSubmit_Click" />
</div>
