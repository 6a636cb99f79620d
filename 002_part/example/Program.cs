// Example caller of the SQL Server CLR functions: it plays the host's part (SQL Server), calling
// each function and printing what it returns.
using System;
using System.Data.SqlTypes;

static class Program
{
    static void Main(string[] args)
    {
        Console.WriteLine(UserDefinedFunctions.CLRFunktionTest());
        foreach (string text in args)
        {
            Console.WriteLine("UFN_HashFromText(\"{0}\") = {1}", text, UserDefinedFunctions.UFN_HashFromText(new SqlString(text)));
        }
    }
}
