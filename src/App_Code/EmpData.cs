/*
 * Carries one employee's registration fields and inserts them as a new Employee row, reporting
 * success as a boolean.
 */
using Mono.Data.Sqlite;

public class EmpData
{
    public int PinCode;
    public string EmpName, EmpAddress, City, Contact, Email, Role, username, password;

    public bool regEmp(EmpData r)
    {
        try
        {
            // No columns are named, so the nine values must follow the table's column order.
            Db.Run("INSERT INTO Employee VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                r.EmpName, r.EmpAddress, r.PinCode, r.City, r.Contact, r.Email, r.Role, r.username, r.password);
            return true;
        }
        catch (SqliteException)
        {
            // Only SQLite failures return false; other exceptions still propagate.
            return false;
        }
    }
}
