/*
 * Shows departments ten per page in a DataList and handles its edit, cancel, update and delete
 * commands. Paging is driven by the "page" query-string value, not by postback state. Each command
 * changes the list or the data, then calls FillData to rebind.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Admin_ManageDept : System.Web.UI.Page
{
    Department d = new Department();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            FillData();
        }
    }
    #region Fill Datalist
    public void FillData()
    {
        PagedDataSource p = new PagedDataSource();
        p.AllowPaging = true;
        p.PageSize = 10;
        p.DataSource = d.GetDept().DefaultView;
        // A missing "page" value converts to 0, giving the first page.
        p.CurrentPageIndex = Convert.ToInt32(Request.QueryString["page"]);
        // Link to the next page, wrapping to the start: with 25 departments there are 3 pages, so
        // on index 2 the link is "?page=0".
        HyperLink1.NavigateUrl = "?page=" + (p.CurrentPageIndex + 1) % p.PageCount;
        DataList1.DataSource = p;
        DataList1.DataBind();
    }
    #endregion
    #region Datalist Edit Command
    protected void DataList1_EditCommand(object source, DataListCommandEventArgs e)
    {
        DataList1.EditItemIndex = e.Item.ItemIndex;
        FillData();
    }
    #endregion
    #region Datalist Delete Command
    protected void DataList1_DeleteCommand(object source, DataListCommandEventArgs e)
    {
        // The department ID is read from the row's Label1 text.
        d.DeleteDept(Convert.ToInt32(((Label)e.Item.FindControl("Label1")).Text));
        FillData();
    }
    #endregion
    #region Datalist Cancel Command
    protected void DataList1_CancelCommand(object source, DataListCommandEventArgs e)
    {
        DataList1.EditItemIndex = -1;
        FillData();
    }
    #endregion
    #region Datalist Update Command
    protected void DataList1_UpdateCommand(object source, DataListCommandEventArgs e)
    {
        Label deptid = (Label)e.Item.FindControl("Label1");
        TextBox deptname = (TextBox)e.Item.FindControl("TextBox1");
        // Label1 supplies the ID and TextBox1 the new name; the edit index is then cleared so the
        // saved row shows in display mode.
        d.UpdateDept(Convert.ToInt32(deptid.Text), deptname.Text);
        DataList1.EditItemIndex = -1;
        FillData();
    }
    #endregion
}
