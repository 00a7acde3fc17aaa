<%@ Control Language="C#" Inherits="Controls_ItemDetail" %>
<% if (Item == null) { %><p>商品不存在。</p><% } else { %>
<h2><%: Item.ItemName %></h2>
<% if (!string.IsNullOrEmpty(Item.Image)) { %><img src="<%: Item.Image %>" alt="" /><% } %>
<p>价格：￥<%: Item.Price.ToString("0.##") %></p>
<p><%: Item.Detail %></p>
<p>
    <a href="<%: ResolveUrl(string.Format("~/{0}.aspx?id={1}", Item.ShopType == "Market" ? "Shop" : Item.ShopType, Item.ShopId)) %>">进入商家</a>
    <asp:Button ID="FavoriteButton" runat="server" Text="收藏" OnClick="Favorite_Click" />
</p>
<% } %>
