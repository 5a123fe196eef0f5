// Stands in for the CreatechFramework ORM, which can't be had here: the entity attribute that its connection reads.
using System;

namespace CreatechFramework.EntityBase
{
    public enum EntityClass { ENTITY, CUSTOM_ENTITY }

    /// <summary>
    /// Names the table (ENTITY) in its database, or the query (CUSTOM_ENTITY) that fills the class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CreaEntityAttribute : Attribute
    {
        public CreaEntityAttribute(string name, EntityClass entityClass, string databaseOrQuery)
        {
            Name = name;
            EntityClass = entityClass;
            if (entityClass == EntityClass.ENTITY) Database = databaseOrQuery;
            else Query = databaseOrQuery;
        }

        public CreaEntityAttribute(string name, string entityClass, string database, int flags)
            : this(name, Enum.Parse<EntityClass>(entityClass), database)
        {
            Flags = flags;
        }

        public string Name { get; }
        public EntityClass EntityClass { get; }
        public string Database { get; }
        public string Query { get; }
        public int Flags { get; }
    }
}
