<%@ Page Title="中介" Language="C#" MasterPageFile="~/Site_Mobile.Master" Inherits="Medium" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ShopDetail ID="ShopDetail" runat="server" />
    <uc:CouponPanel ID="CouponPanel" runat="server" />
    <uc:ShopAdvert ID="ShopAdvert" runat="server" />
    <uc:MediumList ID="MediumList" runat="server" />
    <uc:CommentbyItem ID="Comment" runat="server" commentType="shop" />
    <uc:SharePanel ID="SharePanel" runat="server" />
</asp:Content>
