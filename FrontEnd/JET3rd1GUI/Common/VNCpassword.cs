namespace JET3rd1GUI.Common
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// The VNC password storage format: the password, cut or padded with zeros to 8 bytes, is DES
    /// encrypted with VNC's fixed key and kept as 8 binary bytes, handled here as hex text.
    /// </summary>
    public static class VNCpassword
    {
        /// <summary>
        /// VNC's fixed key, as its own DES code takes it; that code reads each key byte with the bits
        /// reversed, so they are reversed before the standard DES gets them.
        /// </summary>
        private static readonly byte[] FixedKey = { 23, 82, 107, 6, 35, 78, 88, 7 };

        public static string EncryptPassword(string password)
        {
            var block = new byte[8];
            var bytes = Encoding.ASCII.GetBytes(password ?? string.Empty);
            Array.Copy(bytes, block, Math.Min(bytes.Length, 8));
            using (var transform = CreateDes().CreateEncryptor())
            {
                return ByteArrayToHex(transform.TransformFinalBlock(block, 0, 8));
            }
        }

        public static string DecryptPassword(string hexPassword)
        {
            var block = HexToByteArray(hexPassword);
            using (var transform = CreateDes().CreateDecryptor())
            {
                var plain = transform.TransformFinalBlock(block, 0, 8);
                return Encoding.ASCII.GetString(plain).TrimEnd('\0');
            }
        }

        public static string ByteArrayToHex(byte[] bytes)
        {
            var hex = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes)
            {
                hex.Append(b.ToString("x2"));
            }
            return hex.ToString();
        }

        public static byte[] HexToByteArray(string hex)
        {
            var bytes = new byte[hex.Length / 2];
            for (var i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        private static DES CreateDes()
        {
            var key = new byte[8];
            for (var i = 0; i < 8; i++)
            {
                for (var bit = 0; bit < 8; bit++)
                {
                    if ((FixedKey[i] & (1 << bit)) != 0)
                    {
                        key[i] |= (byte)(0x80 >> bit);
                    }
                }
            }

            var des = DES.Create();
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.None;
            des.Key = key;
            return des;
        }
    }
}
