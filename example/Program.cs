/*
 * Runs four library pieces in turn and prints what each returns. It numbers each '|' field of the
 * info string from 1 and writes command-line amounts, or four built-in samples, as capital-form
 * money text. It then rebuilds and lists a two-row kehu table and takes the lock through find,
 * open, read and close.
 */
using System;
using System.Data;
using CMS;
using CMS.DataClass;
using ETLock;
using Tool_case.DataClass;

// 程序信息
string[] fields = new AppInfoProvider().GetAllMessage("").Split('|');
for (int i = 0; i < fields.Length; i++)
{
    Console.WriteLine((i + 1) + ": " + fields[i].Trim());
}

// 大写金额
var money = new ToBigMoney();
foreach (string amount in args.Length > 0 ? args : new[] { "1234567.89", "100000001", "-12.34", "0" })
{
    Console.WriteLine(amount + " = " + money.MoneyToChinese(amount));
}

// 数据库 batt.dll
var db = new data();
// Dropping the table first lets repeated runs reuse batt.dll without piling up duplicate rows.
db.getcom("DROP TABLE IF EXISTS kehu");
db.getcom("CREATE TABLE kehu (id INTEGER, name TEXT, phone TEXT)");
db.getcom("INSERT INTO kehu VALUES (1, '张三', '0000-00000001')");
db.getcom("INSERT INTO kehu VALUES (2, '李四', '0000-00000002')");
foreach (DataRow row in db.getds("SELECT * FROM kehu ORDER BY id", "kehu").Tables["kehu"].Rows)
{
    Console.WriteLine(row["id"] + " " + row["name"] + " " + row["phone"]);
}

// 加密锁
var token = new Lock();
Console.WriteLine("ET_Find: " + token.ET_Find());
Console.WriteLine("ET_Open: " + token.ET_Open());
Console.WriteLine("ET_Read: " + token.ET_Read());
token.ET_Close();
Console.WriteLine("ET_Close: done");
