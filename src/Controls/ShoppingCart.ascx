<%@ Control Language="C#" Inherits="Controls_ShoppingCart" %>
<h3>购物车</h3>
<% if (lines.Count == 0) { %><p>购物车是空的。</p><% } else { %>
<% foreach (TuanStu.Model.CartItemInfo line in lines) { %>
<div><%: line.Name %> ￥<%: line.Price.ToString("0.##") %> × <%: line.Quantity %></div>
<% } %>
<p>合计：￥<%: total.ToString("0.##") %></p>
<% } %>
<asp:Button ID="SubmitOrder" runat="server" Text="提交订单" OnClick="SubmitOrder_Click" />
