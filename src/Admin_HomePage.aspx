<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Admin_HomePage.aspx.cs" Inherits="Admin_HomePage" %>
<form runat="server">
Welcome <asp:Label ID="Label1" runat="server" />
<a href="Admin_ManageCitizen.aspx">Citizens</a>
<a href="Admin_ManageDept.aspx">Departments</a>
<a href="Admin_ManageStaff.aspx">Staff</a>
</form>
