<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Admin_ManageStaff.aspx.cs" Inherits="Admin_ManageStaff" %>
<form runat="server">
Name <asp:TextBox ID="TextBox1" runat="server" />
Address <asp:TextBox ID="TextBox2" runat="server" />
Pincode <asp:TextBox ID="TextBox3" runat="server" />
City <asp:TextBox ID="TextBox4" runat="server" />
Contact no <asp:TextBox ID="TextBox5" runat="server" />
Email <asp:TextBox ID="TextBox6" runat="server" />
Role <asp:RadioButtonList ID="RadioButtonList1" runat="server">
<asp:ListItem Selected="True">Staff</asp:ListItem>
<asp:ListItem>Department Head</asp:ListItem>
</asp:RadioButtonList>
User name <asp:TextBox ID="TextBox7" runat="server" />
Password <asp:TextBox ID="TextBox8" runat="server" TextMode="Password" />
<asp:Button ID="Button1" runat="server" Text="Register" OnClick="Button1_Click" />
</form>
