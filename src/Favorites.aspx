<%@ Page Title="我的收藏" Language="C#" MasterPageFile="~/Site_Mobile.Master" Inherits="Favorites" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Repeater ID="RepFavoriteList" runat="server">
        <ItemTemplate>
            <div>
                <a href='Items.aspx?id=<%# Eval("Id") %>'><%# Eval("Name") %></a>
                <asp:Button runat="server" Text="删除" CommandName="Del" CommandArgument='<%# Eval("Id") %>' OnCommand="CartItem_Command" />
            </div>
        </ItemTemplate>
    </asp:Repeater>
    <asp:HyperLink ID="LabelEmptyTip" runat="server" NavigateUrl="~/FastEat.aspx" Visible="false">还没有收藏，去逛逛吧</asp:HyperLink>
</asp:Content>
