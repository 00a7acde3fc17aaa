<%@ Page Title="留言板" Language="C#" MasterPageFile="~/Site_Mobile.Master" Inherits="MessageBoard_MessageBoard" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <uc:AddSiteMessage ID="AddSiteMessage" runat="server" />
    <asp:Repeater ID="SiteMessages" runat="server" OnItemDataBound="SiteMessages_ItemDataBound">
        <ItemTemplate><uc:SiteMessageDisplay ID="SiteMessage1" runat="server" /></ItemTemplate>
    </asp:Repeater>
</asp:Content>
