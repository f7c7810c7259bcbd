/*
 * Registers a new employee from the form fields when the button is clicked and reports the outcome
 * in a browser alert.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Admin_ManageStaff : System.Web.UI.Page
{
    EmpData r= new EmpData();
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        r.EmpName = TextBox1.Text;
        r.EmpAddress = TextBox2.Text;
        // Pincode must be numeric text; otherwise Convert.ToInt32 throws before anything is saved.
        r.PinCode = Convert.ToInt32(TextBox3.Text);
        r.City = TextBox4.Text;
        r.Contact = TextBox5.Text;
        r.Email = TextBox6.Text;
        r.Role = RadioButtonList1.SelectedItem.Text;
        r.username = TextBox7.Text;
        r.password = TextBox8.Text;

        // regEmp returns a boolean, which chooses which alert script is written into the response.
        if (r.regEmp(r))
        {
            Response.Write("<script>alert('Employee Registered...')</script>");
        }
        else
        {
            Response.Write("<script>alert('Employee Not Registered...')</script>");
        }
    }
}
