<%@ Control Language="C#" Inherits="Controls_SiteMessageDisplay" %>
<div><b><%: SiteMessageInfo.UserName %></b> <%: SiteMessageInfo.Datetime %><br /><%: SiteMessageInfo.Content %></div>
