<%@ Page Title="操作错误" Language="C#" MasterPageFile="~/Site_Mobile.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>操作错误</h2>
    <p>您访问的地址有误。<a href="../FastEat.aspx">返回首页</a></p>
</asp:Content>
