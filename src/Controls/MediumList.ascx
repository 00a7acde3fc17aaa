<%@ Control Language="C#" Inherits="Controls_MediumList" %>
<%@ Register Src="ItemList.ascx" TagPrefix="uc" TagName="ItemList" %>
<uc:ItemList ID="ItemList" runat="server" canBuy="false" />
