/*
 * Lists citizen records in a GridView and lets an admin edit, cancel, save and page through them.
 * Every handler changes the grid's edit or page index and then calls FillGridview, which rebinds
 * the grid from a fresh DisplayCitizenData result. Saving copies the edit row's controls into the
 * shared CitizenData instance and passes that same instance to updateCitizendata.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Admin_ManageCitizen : System.Web.UI.Page
{
    CitizenData c = new CitizenData();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            FillGridview();
        }
    }
    /// <summary>
    /// Rebinds the whole grid, so it must be called after EditIndex or PageIndex changes for the
    /// new state to show.
    /// </summary>
    public void FillGridview()
    {

        GridView1.DataSource = c.DisplayCitizenData();
        GridView1.DataBind();

    }

    protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
    {

        // Read before rebinding, because the rebind rebuilds the row from the edit template and
        // this display label is gone afterwards.
        Label rgen = (Label)(GridView1.Rows[e.NewEditIndex].FindControl("Label8"));
        GridView1.EditIndex = e.NewEditIndex;
        
        FillGridview();
        // Selects the radio item whose text equals the old label text; if none matches, no item is
        // selected.
        RadioButtonList gen1 = (RadioButtonList)(GridView1.Rows[e.NewEditIndex].FindControl("RadioButtonList2"));
        foreach (ListItem i in gen1.Items)
        {
            if (i.Text  == rgen.Text)
            {
                i.Selected = true;
            }
        }
    }
    protected void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        // An EditIndex of -1 puts every row back in display mode.
        GridView1.EditIndex = -1;
        FillGridview();
    }
    protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        TextBox ftxt = (TextBox)(GridView1.Rows[e.RowIndex].FindControl("TextBox7"));
        TextBox ltxt = (TextBox)(GridView1.Rows[e.RowIndex].FindControl("TextBox6"));
        RadioButtonList gen = (RadioButtonList)(GridView1.Rows[e.RowIndex].FindControl("RadioButtonList2"));
        TextBox addrtxt = (TextBox)(GridView1.Rows[e.RowIndex].FindControl("TextBox5"));
        TextBox pintxt = (TextBox)(GridView1.Rows[e.RowIndex].FindControl("TextBox1"));
        TextBox citytxt = (TextBox)(GridView1.Rows[e.RowIndex].FindControl("TextBox2"));
        TextBox contacttxt = (TextBox)(GridView1.Rows[e.RowIndex].FindControl("TextBox3"));
        TextBox emailtxt = (TextBox)(GridView1.Rows[e.RowIndex].FindControl("TextBox4"));
        Label idlbl = (Label)(GridView1.Rows[e.RowIndex].FindControl("Label9"));
        // The ID comes from a label rather than a textbox, so the record key is not editable;
        // Convert.ToInt32 throws on non-numeric text, as it does for the pincode below.
        c.CitizenID = Convert.ToInt32(idlbl.Text);
        c.CitizenFname = ftxt.Text;
        c.CitizenLname = ltxt.Text;
        c.Gender = gen.SelectedItem.Text;
        c.Address = addrtxt.Text;
        c.Pincode = Convert.ToInt32(pintxt.Text);
        c.City = citytxt.Text;
        c.ContactNo = contacttxt.Text;
        c.Email = emailtxt.Text;
        c.updateCitizendata(c);
        GridView1.EditIndex = -1;
        FillGridview();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        FillGridview();
    }

}
