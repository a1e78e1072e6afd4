/*
 * Checks that AsDataTable turns a two-item list into a table with the expected column names in
 * property order, an unwrapped nullable column type, and row values in which nulls become DBNull.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace AsDataTableTest
{
    public class AsDataTableTests
    {
        [Fact]
        public void ListBecomesTable()
        {
            var data = new List<TestClass>
            {
                new TestClass { ID = 1, NullableInt = 21, Name = "First" },
                new TestClass { ID = 2, NullableInt = null, Name = null }
            }.AsDataTable();

            Assert.Equal(new[] { "ID", "NullableInt", "Some odd fieldname" },
                data.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            // AsDataTable unwraps int? to int, so a null NullableInt is stored as DBNull rather
            // than null.
            Assert.Equal(typeof(int), data.Columns["NullableInt"].DataType);
            Assert.Equal(new object[] { 1, 21, "First" }, data.Rows[0].ItemArray);
            Assert.Equal(new object[] { 2, DBNull.Value, DBNull.Value }, data.Rows[1].ItemArray);
        }
    }
}
