<%@ Control Language="C#" Inherits="Controls_ShopList" %>
<asp:Repeater ID="ShopRepeater" runat="server">
    <ItemTemplate><div><asp:HyperLink runat="server" NavigateUrl='<%# "~/Shop.aspx?id=" + Eval("ShopId") %>' Text='<%# Eval("ShopName") %>' /></div></ItemTemplate>
</asp:Repeater>
