<%@ Control Language="C#" Inherits="Controls_ShopAdvert" %>
<% foreach (TuanStu.Model.AdvertisementInfo ad in adverts) { %>
<div><a href="<%: ResolveUrl("~/Ad.aspx?id=" + ad.Id) %>"><%: ad.Detail %></a></div>
<% } %>
