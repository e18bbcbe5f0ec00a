/*
 * Tests that DBConn runs SQL against the two rows the constructor seeds, through its update,
 * reader, data set, single-value and view calls, and that a query fails after Close. xUnit builds
 * a new instance for each test, so each test starts from its own seeded table.
 */
using System;
using System.Data;
using System.IO;
using Xunit;

namespace fenridex
{
    /// <summary>
    /// Tests of DBConn, each on two items in a new empty working directory.
    /// </summary>
    public class DBConnTests
    {
        private DBConn db;

        public DBConnTests()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            db = new DBConn();
            db.ExecuteNonQuery("create table items(serinal integer, question text)");
            db.ExecuteNonQuery("insert into items values(1, 'a'), (2, 'b')");
        }

        [Fact]
        public void ExecuteNonQueryReturnsRowsChanged()
        {
            // The update has no filter, so it matches both seeded rows and 2 is expected.
            Assert.Equal(2, db.ExecuteNonQuery("update items set question = 'c'"));
        }

        [Fact]
        public void GetDataReaderReadsRows()
        {
            var reader = db.getDataReader("select question from items order by serinal");
            Assert.True(reader.Read());
            Assert.Equal("a", reader.GetString(0));
            reader.Close();
        }

        [Fact]
        public void GetDataSetFillsRows()
        {
            DataTable table = db.getDataSet("select * from items order by serinal").Tables[0];
            Assert.Equal(2, table.Rows.Count);
            // Because of the order by, index 1 is the row with serinal 2, so its question is 'b'.
            Assert.Equal("b", table.Rows[1]["question"]);
        }

        [Fact]
        public void ExecuteoneReturnsFirstValue()
        {
            // The expected value is the long 2L, so the test passes only if executeone returns a
            // boxed long, not an int.
            Assert.Equal(2L, db.executeone("select count(*) from items"));
        }

        [Fact]
        public void CreateSourceReturnsView()
        {
            // The cast throws unless CreateSource returns a DataView.
            var view = (DataView)db.CreateSource("select * from items order by serinal");
            Assert.Equal(2, view.Count);
            Assert.Equal("a", view[0]["question"]);
        }

        [Fact]
        public void QueryAfterCloseThrows()
        {
            db.Close();
            // ThrowsAny passes for any exception type, not only for one exact type.
            Assert.ThrowsAny<Exception>(() => db.executeone("select 1"));
        }
    }
}
