<%@ Page Title="广告" Language="C#" MasterPageFile="~/Site_Mobile.Master" Inherits="Ad" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><asp:HyperLink ID="LINK_TO" runat="server" /></h2>
    <asp:HyperLink ID="Link_to_byimg" runat="server"><asp:Image ID="ADPageImage" runat="server" /></asp:HyperLink>
    <p><asp:Label ID="LabelBody" runat="server" /></p>
    <p>活动时间：<asp:Label ID="LabelStartTime" runat="server" /> 至 <asp:Label ID="LabelEndTime" runat="server" /></p>
</asp:Content>
