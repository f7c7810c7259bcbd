<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Login.aspx.cs" Inherits="Login" %>
<form runat="server">
User name <asp:TextBox ID="TextBox1" runat="server" />
Password <asp:TextBox ID="TextBox2" runat="server" TextMode="Password" />
<asp:Button ID="Button1" runat="server" Text="Login" OnClick="Button1_Click" />
<asp:Label ID="Label1" runat="server" />
<a href="Admin_ForgotPassword.aspx">Forgot password</a>
</form>
