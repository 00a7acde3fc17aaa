<%@ Page Title="联系我们" Language="C#" MasterPageFile="~/Site_Mobile.Master" Inherits="Contact" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>联系我们</h2>
    <p>想在团学生上介绍你的店，或对网站有建议，请在留言板留言。</p>
</asp:Content>
