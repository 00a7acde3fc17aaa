<%@ Page Title="购买成功" Language="C#" MasterPageFile="~/Site_Mobile.Master" Inherits="BuySuccess" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>下单成功！</h2>
    <asp:HyperLink ID="backtoshoppage" runat="server" NavigateUrl="~/FastEat.aspx">返回商家</asp:HyperLink>
</asp:Content>
