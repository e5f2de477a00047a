// Stand-in for SQLiteNetExtensions' attributes (TextBlob, ForeignKey): a text-blob property is no column of its own, a foreign key is an indexed column.
using System;
using SQLite;

namespace SQLiteNetExtensions.Attributes
{
    /// <summary>The property is kept as JSON text in the named column, so sqlite-net does not map it.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TextBlobAttribute : IgnoreAttribute
    {
        public TextBlobAttribute(string textProperty) => TextProperty = textProperty;

        public string TextProperty { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignKeyAttribute : IndexedAttribute
    {
        public ForeignKeyAttribute(Type foreignType) => ForeignType = foreignType;

        public Type ForeignType { get; }
    }
}
