namespace SoltaLin.Translation.Data
{
    using System;

    /// <summary>
    /// Error codes use this subclass, so they carry the message metadata plus the flags below.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class DrariVexErrorAttribute : DrariVexMessageAttribute
    {
        /// <summary>
        /// Is this error configurable
        /// </summary>
        public bool IsConfigurable { get; set; }

        /// <summary>
        /// Has this error an image.
        /// </summary>
        public bool HasErrorImage { get; set; }
    }
}
