/*
 * Calls the CLR functions as plain static methods without a server, checking the fixed test text
 * and that the text hash repeats, differs for other text and ignores case.
 */
using System.Data.SqlTypes;
using Xunit;

public class UserDefinedFunctionsTests
{
    [Fact]
    public void CLRFunktionTestReturnsItsText()
    {
        Assert.Equal("CLR-Testfunktion funktioniert!", UserDefinedFunctions.CLRFunktionTest().Value);
    }

    [Fact]
    public void UFN_HashFromTextHashesByTheTextsCultureOptions()
    {
        int hash = UserDefinedFunctions.UFN_HashFromText(new SqlString("Hallo Welt"));

        Assert.Equal(hash, UserDefinedFunctions.UFN_HashFromText(new SqlString("Hallo Welt")));
        Assert.NotEqual(hash, UserDefinedFunctions.UFN_HashFromText(new SqlString("Hallo Mond")));
        // SqlString compares ignoring case by default, and its hash follows that comparison.
        Assert.Equal(hash, UserDefinedFunctions.UFN_HashFromText(new SqlString("HALLO WELT")));
    }
}
