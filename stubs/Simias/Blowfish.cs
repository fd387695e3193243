/*
 * Stand-in for the Blowfish class the licence decoder uses (BarFiler.DecodeLicense). Only the
 * members BarFiler calls: the constructor with the key bytes and Decipher of one 64-bit block,
 * held as two 32-bit words, the high half first, each packed big-endian as ByteToUint does. The
 * cipher work is handed on to the Blowfish engine of the BouncyCastle.Cryptography package.
 */
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

namespace Simias.Encryption
{
	public class Blowfish
	{
		private readonly BlowfishEngine decryptor = new BlowfishEngine();

		public Blowfish(byte[] key)
		{
			decryptor.Init(false, new KeyParameter(key));
		}

		/// <summary>
		/// Decrypts the block xl:xr in place (ECB, one block).
		/// </summary>
		public void Decipher(ref uint xl, ref uint xr)
		{
			byte[] block = new byte[8];
			PutWord(block, 0, xl);
			PutWord(block, 4, xr);
			decryptor.ProcessBlock(block, 0, block, 0);
			xl = GetWord(block, 0);
			xr = GetWord(block, 4);
		}

		private static void PutWord(byte[] b, int off, uint v)
		{
			b[off] = (byte)(v >> 24);
			b[off + 1] = (byte)(v >> 16);
			b[off + 2] = (byte)(v >> 8);
			b[off + 3] = (byte)v;
		}

		private static uint GetWord(byte[] b, int off)
		{
			return ((uint)b[off] << 24) | ((uint)b[off + 1] << 16) | ((uint)b[off + 2] << 8) | b[off + 3];
		}
	}
}
