/*
 * Attribute for a single property that names the input parameter it maps to and whether that
 * property is included on insert.
 */
using System;

namespace Ixmezo.Datos
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    sealed class InputParameterDecorator : Attribute
    {
        public InputParameterDecorator(string inputParameter, bool includeOnInsert)
        {
            InputParameter = inputParameter;
            IncludeOnInsert = includeOnInsert;
        }

        public string InputParameter { get; internal set; }

        public bool IncludeOnInsert { get; internal set; }
    }
}
