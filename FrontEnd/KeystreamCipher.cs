/// <summary>
/// XORs data in place with a keystream seeded from key bytes 0 to 2 and the data length, feeding
/// each input byte into the next step. It returns the same array it was given.
/// </summary>
internal static class KeystreamCipher
{
	public static byte[] ApplyKeystream(byte[] key, byte[] data)
	{
		byte num = key[1];
		int num2 = data.Length;
		byte num3 = (byte)((num2 + 11) ^ (num + 7));
		uint num4 = (uint)((key[0] | key[2] << 8) + (num3 << 3));
		ushort num5 = 0;
		for (int i = 0; i < num2; i++)
		{
			if ((i & 1) == 0)
			{
				num4 = num4 * 214013u + 2531011u;
				num5 = (ushort)(num4 >> 16);
			}
			byte b = (byte)num5;
			num5 >>= 8;
			byte b2 = data[i];
			data[i] = (byte)(b2 ^ num ^ (byte)(num3 + 3) ^ b);
			num3 = b2;
		}
		return data;
	}
}
