<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Admin_ManageDept.aspx.cs" Inherits="Admin_ManageDept" %>
<form runat="server">
<asp:DataList ID="DataList1" runat="server" OnEditCommand="DataList1_EditCommand" OnDeleteCommand="DataList1_DeleteCommand"
    OnCancelCommand="DataList1_CancelCommand" OnUpdateCommand="DataList1_UpdateCommand">
<ItemTemplate>
<asp:Label ID="Label1" runat="server" Text='<%# Eval("DeptID") %>' />
<asp:Label ID="Label2" runat="server" Text='<%# Eval("DeptName") %>' />
<asp:LinkButton runat="server" CommandName="edit" Text="Edit" />
<asp:LinkButton runat="server" CommandName="delete" Text="Delete" />
</ItemTemplate>
<EditItemTemplate>
<asp:Label ID="Label1" runat="server" Text='<%# Eval("DeptID") %>' />
<asp:TextBox ID="TextBox1" runat="server" Text='<%# Eval("DeptName") %>' />
<asp:LinkButton runat="server" CommandName="update" Text="Update" />
<asp:LinkButton runat="server" CommandName="cancel" Text="Cancel" />
</EditItemTemplate>
</asp:DataList>
<asp:HyperLink ID="HyperLink1" runat="server" Text="Next page" />
</form>
