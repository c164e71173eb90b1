/*
 * Uses xUnit to check the same four pieces: the layout of the joined info string, capital-money
 * text for zeros, signs and fractions, data-store round trips and bad SQL, and the lock's replies
 * when no token is present.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using CMS;
using CMS.DataClass;
using ETLock;
using Tool_case.DataClass;
using Xunit;

public class CMSTests
{
    [Fact]
    public void GetAllMessageJoinsTheTextsInOrder()
    {
        var info = new AppInfoProvider();
        string[] fields = info.GetAllMessage("").Split('|');
        // Split keeps empty fields, so an empty slot such as index 17 still counts toward the 23.
        Assert.Equal(23, fields.Length);
        Assert.Equal(info.Get_Title(""), fields[0]);
        Assert.Equal("V2015.1", fields[16]);
        Assert.Equal("", fields[17]);
        Assert.Equal("0", fields[22]);
    }

    /// <summary>
    /// The later cases pin zero handling: a run of zeros inside or across the 万 and 亿 groups
    /// collapses to one 零, so 100001000 gives 壹亿零壹仟元整.
    /// </summary>
    [Theory]
    [InlineData("1234567.89", "壹佰贰拾叁万肆仟伍佰陆拾柒元捌角玖分")]
    [InlineData("7", "柒元整")]
    [InlineData("12.5", "壹拾贰元伍角整")]
    [InlineData("0.05", "伍分")]
    [InlineData("1010", "壹仟零壹拾元整")]
    [InlineData("100000000", "壹亿元整")]
    [InlineData("100000001", "壹亿零壹元整")]
    [InlineData("100001000", "壹亿零壹仟元整")]
    [InlineData("1200000050", "壹拾贰亿零伍拾元整")]
    [InlineData("1000000001", "壹拾亿零壹元整")]
    [InlineData("100100000", "壹亿零壹拾万元整")]
    [InlineData("-12.34", "负壹拾贰元叁角肆分")]
    [InlineData("0", "零元整")]
    public void MoneyToChineseWritesCapitals(string amount, string expected)
    {
        Assert.Equal(expected, new ToBigMoney().MoneyToChinese(amount));
    }

    [Theory]
    [InlineData("")]
    [InlineData("abc")]
    public void MoneyToChineseThrowsOnUnreadableText(string amount)
    {
        Assert.ThrowsAny<Exception>(() => new ToBigMoney().MoneyToChinese(amount));
    }

    [Fact]
    public void GetcomWritesRowsThatGetdsReadsBack()
    {
        var db = new data();
        Assert.Equal(ConnectionState.Closed, data.getcon().State);
        db.getcom("DROP TABLE IF EXISTS kehu");
        db.getcom("CREATE TABLE kehu (id INTEGER, name TEXT)");
        db.getcom("INSERT INTO kehu VALUES (1, '张三')");
        db.getcom("INSERT INTO kehu VALUES (2, '李四')");
        Assert.True(File.Exists("batt.dll"));
        DataTable table = db.getds("SELECT id, name FROM kehu ORDER BY id", "kehu").Tables["kehu"];
        Assert.Equal(2, table.Rows.Count);
        // INTEGER columns come back as long, so the expected value is 2L rather than 2.
        Assert.Equal(2L, table.Rows[1]["id"]);
        Assert.Equal("李四", table.Rows[1]["name"]);
    }

    [Fact]
    public void GetcomThrowsOnMalformedSqlAndClosesItsConnection()
    {
        // Three failures in a row would leave three open handles if getcom did not close its
        // connection on error.
        for (int i = 0; i < 3; i++)
        {
            Assert.ThrowsAny<Exception>(() => new data().getcom("INSERT INTO"));
        }
        // A closed connection goes back to the pool, which holds at most one handle on the file.
        Assert.True(new DirectoryInfo("/proc/self/fd").GetFileSystemInfos().Count(f => f.LinkTarget?.EndsWith("batt.dll") == true) <= 1);
    }

    [Fact]
    public void LockFindsNoTokenAndRefuses()
    {
        var token = new Lock();
        // With no token attached, find reports 0 and the later calls return error strings instead
        // of throwing, so ET_Close is still reached.
        Assert.Equal(0, token.ET_Find());
        Assert.Equal("et_FindToken ERROR: 1", token.ET_Open());
        Assert.Equal("et_Read ERROR: 1", token.ET_Read());
        token.ET_Close();
    }
}
