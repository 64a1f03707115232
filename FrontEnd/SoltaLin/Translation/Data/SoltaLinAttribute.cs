/*
 * Attribute repeatable on fields, carrying a keyboard type as text.
 */
namespace SoltaLin.Translation.Data
{
    using System;

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class SoltaLinAttribute : Attribute
    {
        public string KeyboardType { get; set; }
    }
}
