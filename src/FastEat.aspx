<%@ Page Title="美食" Language="C#" MasterPageFile="~/Site_Mobile.Master" Inherits="FastEat" %>
<asp:Content ContentPlaceHolderID="FeaturedContent" runat="server">
    <asp:PlaceHolder ID="PlaceHolder1" runat="server">
        <asp:Repeater ID="RepAdvertList" runat="server" OnItemDataBound="RepAdvertList_ItemDataBound">
            <ItemTemplate><asp:HyperLink ID="LINK_TO" runat="server" CssClass="ad" ImageUrl='<%# Eval("Image") %>' Text='<%# Eval("ShopName") %>' /></ItemTemplate>
        </asp:Repeater>
    </asp:PlaceHolder>
</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:ShopList ID="ShopList" runat="server" />
</asp:Content>
