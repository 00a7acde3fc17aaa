<%@ Control Language="C#" Inherits="Controls_ItemList" %>
<asp:Repeater ID="ItemRepeater" runat="server" OnItemCommand="ItemRepeater_ItemCommand">
    <ItemTemplate>
        <div>
            <asp:Image runat="server" ImageUrl='<%# Eval("Image") %>' Visible='<%# Eval("Image") != null %>' />
            <asp:HyperLink runat="server" NavigateUrl='<%# "~/Items.aspx?id=" + Eval("ItemId") %>' Text='<%# Eval("ItemName") %>' />
            ￥<%# Eval("Price", "{0:0.##}") %>
            <asp:Button runat="server" Text="加入购物车" CommandArgument='<%# Eval("ItemId") %>' Visible='<%# canBuy %>' />
        </div>
    </ItemTemplate>
</asp:Repeater>
