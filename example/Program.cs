using System;
using System.Data;

namespace fenridex
{
    /// <summary>
    /// Runs each argument as one SQL statement on jszks.db and prints its rows or its count.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            DBConn db = new DBConn();
            foreach (string sql in args)
            {
                if (sql.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
                {
                    foreach (DataRow row in db.getDataSet(sql).Tables[0].Rows)
                    {
                        Console.WriteLine(string.Join("\t", row.ItemArray));
                    }
                }
                else
                {
                    Console.WriteLine(db.ExecuteNonQuery(sql));
                }
            }
            db.Close();
        }
    }
}
