<%@ Page Title="生活" Language="C#" MasterPageFile="~/Site_Mobile.Master" Inherits="Life" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ShopDetail ID="ShopDetail1" runat="server" />
    <uc:CouponPanel ID="CouponPanel" runat="server" />
    <uc:ShopAdvert ID="ShopAdvert" runat="server" />
    <uc:LifeList ID="LifeList" runat="server" />
    <uc:ShoppingCart ID="ShoppingCart" runat="server" />
    <uc:CommentbyItem ID="Comment" runat="server" commentType="shop" />
    <uc:SharePanel ID="SharePanel" runat="server" />
</asp:Content>
