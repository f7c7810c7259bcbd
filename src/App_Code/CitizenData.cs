/*
 * Carries one citizen's fields and reads or rewrites rows of the Citizen table through Db.Run.
 */
using System.Data;

public class CitizenData
{
    public int CitizenID, Pincode;
    public string CitizenFname, CitizenLname, Gender, Address, City, ContactNo, Email;

    public DataTable DisplayCitizenData()
    {
        return Db.Run("SELECT * FROM Citizen ORDER BY CitizenID");
    }

    public void updateCitizendata(CitizenData c)
    {
        // CitizenID comes first so that it binds to @p0 in the WHERE clause; the other values fill
        // @p1 to @p8 in order.
        Db.Run("UPDATE Citizen SET CitizenFname=@p1, CitizenLname=@p2, Gender=@p3, Address=@p4, Pincode=@p5, City=@p6, ContactNo=@p7, Email=@p8 WHERE CitizenID=@p0",
            c.CitizenID, c.CitizenFname, c.CitizenLname, c.Gender, c.Address, c.Pincode, c.City, c.ContactNo, c.Email);
    }
}
