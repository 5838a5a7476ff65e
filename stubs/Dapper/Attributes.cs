// Stand-in for Dapper.Contrib.Extensions (not served here): only the attributes the model classes carry.
using System;

namespace Dapper.Contrib.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string tableName) { Name = tableName; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ComputedAttribute : Attribute { }
}
