<%@ Control Language="C#" Inherits="Controls_SharePanel" %>
<p>分享本页：<input type="text" readonly="readonly" value="<%: Request.Url.AbsoluteUri %>" /></p>
