/*
 * Exposes SQL Server CLR scalar functions: one returns a fixed check message, the other an integer
 * hash of text.
 */
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.Data.SqlTypes;

public class UserDefinedFunctions
{
    [SqlFunction]
    public static SqlString CLRFunktionTest()
    {
        return new SqlString("CLR-Testfunktion funktioniert!");
    }
    [SqlFunction]
    public static int UFN_HashFromText(SqlString Zeile)
    {
        // The result is SqlString's own hash code for the given value.
        return Zeile.GetHashCode();
    }
};
