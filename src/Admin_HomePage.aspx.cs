/*
 * Shows the signed-in admin's name on the home page, or sends visitors without an admin session to
 * the login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Admin_HomePage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request, so postbacks neither reset the label nor redirect.
        if (!IsPostBack)
        {
            if (Session["Adminname"] != null)
            {
                Label1.Text = Session["Adminname"].ToString();
            }
            else
            {
                Response.Redirect("~/Login.aspx");
            }
        }
            
    }
}
