<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Admin_ManageCitizen.aspx.cs" Inherits="Admin_ManageCitizen" %>
<form runat="server">
<asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" AllowPaging="True" AutoGenerateEditButton="True"
OnRowEditing="GridView1_RowEditing" OnRowCancelingEdit="GridView1_RowCancelingEdit"
OnRowUpdating="GridView1_RowUpdating" OnPageIndexChanging="GridView1_PageIndexChanging">
<Columns>
<asp:TemplateField HeaderText="ID"><ItemTemplate><asp:Label ID="Label9" runat="server" Text='<%# Eval("CitizenID") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="First name">
<ItemTemplate><%# Eval("CitizenFname") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox7" runat="server" Text='<%# Eval("CitizenFname") %>' /></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="Last name">
<ItemTemplate><%# Eval("CitizenLname") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox6" runat="server" Text='<%# Eval("CitizenLname") %>' /></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="Gender">
<ItemTemplate><asp:Label ID="Label8" runat="server" Text='<%# Eval("Gender") %>' /></ItemTemplate>
<EditItemTemplate><asp:RadioButtonList ID="RadioButtonList2" runat="server"><asp:ListItem>Male</asp:ListItem><asp:ListItem>Female</asp:ListItem></asp:RadioButtonList></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="Address">
<ItemTemplate><%# Eval("Address") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox5" runat="server" Text='<%# Eval("Address") %>' /></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="Pincode">
<ItemTemplate><%# Eval("Pincode") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox1" runat="server" Text='<%# Eval("Pincode") %>' /></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="City">
<ItemTemplate><%# Eval("City") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox2" runat="server" Text='<%# Eval("City") %>' /></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="Contact no">
<ItemTemplate><%# Eval("ContactNo") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox3" runat="server" Text='<%# Eval("ContactNo") %>' /></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="Email">
<ItemTemplate><%# Eval("Email") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox4" runat="server" Text='<%# Eval("Email") %>' /></EditItemTemplate>
</asp:TemplateField>
</Columns>
</asp:GridView>
</form>
