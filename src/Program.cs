/*
 * Builds three sample objects, converts them to a DataTable, then prints the column names and each
 * row's values to the console, tab-separated, and waits for a key press before exiting.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace AsDataTableTest
{
    class Program
    {
        static void Main()
        {
            // Rows two and three each leave one value null, so the printed output shows how
            // missing values come through.
            var list = new List<TestClass>
            {
                new TestClass { ID = 1, NullableInt = 21, Name = "First" },
                new TestClass { ID = 2, NullableInt = 42, Name = null },
                new TestClass { ID = 3, NullableInt = null, Name = "Third" }
            };

            // AsDataTable and FieldName set the column layout and how missing values are stored.
            var data = list.AsDataTable();

            foreach (DataColumn dc in data.Columns)
                Console.Write("{0}{1}", dc.ColumnName, '\t');
            Console.WriteLine();

            foreach (DataRow dr in data.Rows)
            {
                foreach (var i in dr.ItemArray)
                    Console.Write("{0}{1}", i, '\t');
                Console.WriteLine();
            }

            Console.ReadKey();
        }
    }
}
