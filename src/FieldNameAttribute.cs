using System;

namespace AsDataTableTest
{
    /// <summary>
    /// Gives a property's column in AsDataTable a custom name.
    /// </summary>
    public class FieldNameAttribute : Attribute
    {
        public FieldNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
