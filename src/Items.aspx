<%@ Page Title="商品" Language="C#" MasterPageFile="~/Site_Mobile.Master" Inherits="Items" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ItemDetail ID="ItemDetail" runat="server" />
    <% if (showShoppingCart) { %>
    <uc:ShoppingCart ID="ShoppingCart" runat="server" />
    <% } %>
    <uc:CommentbyItem ID="CommentList" runat="server" />
</asp:Content>
