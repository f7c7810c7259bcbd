/*
 * Checks the typed username and password against the Admin table and, on a match, stores the
 * admin's name in session and redirects to the admin home page.
 */
using System;
using System.Data;

public partial class Login : System.Web.UI.Page
{
    protected void Button1_Click(object sender, EventArgs e)
    {
        DataTable t = Db.Run("SELECT AdminName FROM Admin WHERE Username=@p0 AND Password=@p1", TextBox1.Text, TextBox2.Text);
        if (t.Rows.Count > 0)
        {
            Session["Adminname"] = t.Rows[0]["AdminName"].ToString();
            Response.Redirect("~/Admin_HomePage.aspx");
        }
        else
        {
            Label1.Text = "Wrong user name or password";
        }
    }
}
