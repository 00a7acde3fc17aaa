<%@ Page Title="页面不存在" Language="C#" MasterPageFile="~/Site_Mobile.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>页面不存在</h2>
    <p>您要找的内容不存在或已下架。<a href="../FastEat.aspx">返回首页</a></p>
</asp:Content>
