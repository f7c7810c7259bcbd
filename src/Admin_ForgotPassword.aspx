<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Admin_ForgotPassword.aspx.cs" Inherits="Admin_ForgotPassword" %>
<form runat="server">
Forgot password
</form>
