<%@ Page Title="商家" Language="C#" MasterPageFile="~/Site_Mobile.Master" Inherits="Shop" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ShopDetail ID="ShopDetail" runat="server" />
    <uc:CouponPanel ID="CouponPanel" runat="server" />
    <uc:ShopAdvert ID="ShopAdvert" runat="server" />
    <uc:ItemList ID="ItemList" runat="server" />
    <uc:ShoppingCart ID="ShoppingCart" runat="server" />
    <uc:CommentbyItem ID="Comment" runat="server" commentType="shop" />
    <uc:SharePanel ID="SharePanel" runat="server" />
</asp:Content>
