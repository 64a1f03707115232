using System;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace EvreRex.Common
{
    /// <summary>
    /// A PNG picture loaded from a file, an assembly resource or bytes, drawn with its alpha.
    /// </summary>
    public class PngImage : IDisposable
    {
        private Bitmap image;
        private string imageFromFile = string.Empty;
        private string imageFromResx = string.Empty;

        /// <summary>
        /// The file the picture was loaded from; setting it loads the file.
        /// </summary>
        public string ImageFromFile
        {
            get { return imageFromFile; }
            set
            {
                imageFromFile = value;
                LoadImageFromArray(File.ReadAllBytes(value));
            }
        }

        /// <summary>
        /// The resource name the picture was loaded from.
        /// </summary>
        public string ImageFromResx
        {
            get { return imageFromResx; }
        }

        /// <summary>
        /// The picture itself, for the designer.
        /// </summary>
        public Bitmap ImageInDesignerOnly
        {
            get { return image; }
        }

        public Size Size
        {
            get { return image != null ? image.Size : Size.Empty; }
        }

        public void SetImageFromResx(Assembly assembly, string resourceName)
        {
            imageFromResx = resourceName;
            LoadImageFromAssembly(assembly, resourceName);
        }

        /// <summary>
        /// Loads the resource of that name, or the one whose name ends in "." and that name. A
        /// missing resource leaves no picture.
        /// </summary>
        public void LoadImageFromAssembly(Assembly assembly, string resourceName)
        {
            foreach (string name in assembly.GetManifestResourceNames())
            {
                if (name == resourceName || name.EndsWith("." + resourceName))
                {
                    using (Stream stream = assembly.GetManifestResourceStream(name))
                    using (MemoryStream memory = new MemoryStream())
                    {
                        stream.CopyTo(memory);
                        LoadImageFromArray(memory.ToArray());
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Throws ArgumentException when the bytes are no picture.
        /// </summary>
        public void LoadImageFromArray(byte[] data)
        {
            using (MemoryStream stream = new MemoryStream(data))
            using (Bitmap loaded = new Bitmap(stream))
            {
                Dispose();
                image = new Bitmap(loaded);
            }
        }

        public void Draw(Graphics graphics, Rectangle destination)
        {
            if (image != null)
            {
                graphics.DrawImage(image, destination, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel);
            }
        }

        public void Dispose()
        {
            if (image != null)
            {
                image.Dispose();
                image = null;
            }
        }
    }
}
