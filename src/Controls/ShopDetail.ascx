<%@ Control Language="C#" Inherits="Controls_ShopDetail" %>
<h2><%: shop.ShopName %></h2>
<% if (!string.IsNullOrEmpty(shop.Image)) { %><img src="<%: shop.Image %>" alt="" /><% } %>
<p>地址：<%: shop.Address %></p>
<p>电话：<%: shop.Phone %></p>
<% if (showShippingTime) { %><p>送餐时间：<%: shop.ShippingTime %></p><% } %>
<p><%: shop.Detail %></p>
