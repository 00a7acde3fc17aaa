<%@ Control Language="C#" Inherits="TuanStu.Controls_RoomList" %>
<%@ Register Src="ItemList.ascx" TagPrefix="uc" TagName="ItemList" %>
<uc:ItemList ID="ItemList" runat="server" canBuy="false" />
