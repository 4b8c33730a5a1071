/*
 * Attribute for a single property that holds the name of the database column linked to it.
 */
using System;

namespace Ixmezo.Datos
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    sealed class ObjectDecorator : Attribute
    {
        public ObjectDecorator(string databaseColumnName)
        {
            ColumnName = databaseColumnName;
        }

        public string ColumnName { get; internal set; }
    }
}
