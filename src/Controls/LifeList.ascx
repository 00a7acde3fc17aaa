<%@ Control Language="C#" Inherits="Controls_LifeList" %>
<%@ Register Src="ItemList.ascx" TagPrefix="uc" TagName="ItemList" %>
<uc:ItemList ID="ItemList" runat="server" canBuy="true" />
