/*
 * Lists, renames and deletes Department rows by DeptID through Db.Run; an ID that matches no row
 * changes nothing and raises no error.
 */
using System.Data;

public class Department
{
    public DataTable GetDept()
    {
        return Db.Run("SELECT DeptID, DeptName FROM Department ORDER BY DeptID");
    }

    public void UpdateDept(int id, string name)
    {
        Db.Run("UPDATE Department SET DeptName=@p1 WHERE DeptID=@p0", id, name);
    }

    public void DeleteDept(int id)
    {
        Db.Run("DELETE FROM Department WHERE DeptID=@p0", id);
    }
}
