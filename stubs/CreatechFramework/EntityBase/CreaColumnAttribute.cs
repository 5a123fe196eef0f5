// Stands in for the CreatechFramework ORM, which can't be had here: the column attribute that its connection reads.
using System;

namespace CreatechFramework.EntityBase
{
    public static class CreaColumnParams
    {
        public enum DefaultValueType { None }
    }

    /// <summary>
    /// Maps a property to a column. A lookup column (IsRef) is read as RefExpression from RefTable on
    /// the row whose RefColumn equals this entity's Column, and is never written.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CreaColumnAttribute : Attribute
    {
        public CreaColumnAttribute(string name, CreaColumnParams.DefaultValueType defaultValueType, int length, bool nullable)
        {
            Name = name;
            DefaultValueType = defaultValueType;
            Length = length;
            Nullable = nullable;
        }

        public CreaColumnAttribute(string name, string typeName, bool nullable, int length, int order)
            : this(name, CreaColumnParams.DefaultValueType.None, length, nullable)
        {
            TypeName = typeName;
            Order = order;
        }

        public CreaColumnAttribute(string name, string typeName, bool nullable, int length, int order,
            bool isRef, string refTable, string refExpression, string column, string refColumn)
            : this(name, typeName, nullable, length, order)
        {
            IsRef = isRef;
            RefTable = refTable;
            RefExpression = refExpression;
            Column = column;
            RefColumn = refColumn;
        }

        public string Name { get; }
        public CreaColumnParams.DefaultValueType DefaultValueType { get; }
        /// <summary>Maximum length of a string column; 0 for none, -1 for a max-length column.</summary>
        public int Length { get; }
        public bool Nullable { get; }
        public string TypeName { get; }
        public int Order { get; }
        public bool IsRef { get; }
        public string RefTable { get; }
        public string RefExpression { get; }
        public string Column { get; }
        public string RefColumn { get; }
    }
}
