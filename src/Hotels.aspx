<%@ Page Title="住宿" Language="C#" MasterPageFile="~/Site_Mobile.Master" Inherits="Hotels" %>
<asp:Content ContentPlaceHolderID="FeaturedContent" runat="server">
    <asp:PlaceHolder ID="PlaceHolder1" runat="server">
        <asp:Repeater ID="RepAdvertList" runat="server" OnItemDataBound="RepAdvertList_ItemDataBound">
            <ItemTemplate><asp:HyperLink ID="LINK_TO" runat="server" CssClass="ad" ImageUrl='<%# Eval("Image") %>' Text='<%# Eval("ShopName") %>' /></ItemTemplate>
        </asp:Repeater>
    </asp:PlaceHolder>
</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Repeater ID="HotelsRepeater" runat="server" OnItemDataBound="HotelsRepeater_ItemDataBound">
        <ItemTemplate>
            <div>
                <a href='Hotel.aspx?id=<%# Eval("ShopId") %>'><%# Eval("ShopName") %></a>
                <asp:Panel ID="Label_Shop_Star" runat="server" CssClass="star" />
                <asp:Label ID="Label_Shop_Score" runat="server" />
            </div>
        </ItemTemplate>
    </asp:Repeater>
    <asp:Panel ID="PanelItemIsNull" runat="server">暂无商家</asp:Panel>
</asp:Content>
