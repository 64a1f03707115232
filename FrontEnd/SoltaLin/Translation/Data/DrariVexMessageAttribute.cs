/*
 * Attribute repeatable on fields, carrying a length, a row count and a ControlType value.
 */
namespace SoltaLin.Translation.Data
{
    using System;

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class DrariVexMessageAttribute : Attribute
    {
        public int Length { get; set; }

        public int Rows { get; set; }

        public ControlType Type { get; set; }
    }
}
