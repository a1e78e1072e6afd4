/*
 * Sample row type mixing a plain int, a nullable int and a string with a custom field name.
 */
namespace AsDataTableTest
{
    public class TestClass
    {
        public int ID { get; set; }

        public int? NullableInt { get; set; }

        [FieldName("Some odd fieldname")]
        public string Name { get; set; }
    }
}
