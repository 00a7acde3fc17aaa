<%@ Control Language="C#" Inherits="ViewSwitcher" %>
当前：手机版
