<%@ Control Language="C#" Inherits="Controls_CouponPanel" %>
<% if (!string.IsNullOrEmpty(CouponUrl)) { %><p><a href="<%: CouponUrl %>">领取优惠券</a></p><% } %>
