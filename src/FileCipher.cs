/*
 * Encrypts a file with a 256-bit Rijndael key derived from a password, and decrypts it back while
 * checking the result. EncryptFile writes a random 16-byte IV and a random 16-byte salt in clear.
 * It then writes an encrypted body holding the plaintext length, a fixed 64-bit marker, the file
 * data and a SHA-256 hash of that data. DecryptFile reads the same layout in the same order and
 * derives the key from the stored salt. It throws DecryptionException when the marker, the hash or
 * the byte count does not match.
 */
using DevExpress.XtraReports.UI;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Services;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Text;
using System.Timers;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.IO.Ports;


public sealed class FileCipher
{
	public FileCipher()
	{
	}

	private static RandomNumberGenerator random = new RNGCryptoServiceProvider();

	/// <summary>
	/// Compares byte by byte and returns false at the first difference or when the lengths differ;
	/// two empty arrays compare equal, and a null argument throws on its Length.
	/// </summary>
	private static bool BytesEqual(byte[] first, byte[] second)
	{
		bool result;
		if (first.Length != second.Length)
		{
			result = false;
		}
		else
		{
			int num = 0;
			while (num < first.Length)
			{
				if (first[num] != second[num])
				{
					result = false;
					return result;
				}
				num++;
			}
			result = true;
		}
		return result;
	}

	/// <summary>
	/// The same password with a different salt gives a different key, which is why the salt is
	/// stored in the file. The key is 32 bytes from PasswordDeriveBytes with 1000 iterations; the
	/// caller sets the IV.
	/// </summary>
	private static SymmetricAlgorithm CreateAlgorithm(string password, byte[] salt)
	{
		PasswordDeriveBytes deriveBytes = new PasswordDeriveBytes(password, salt, StringTable.bju(-4117389), 1000);
		SymmetricAlgorithm algorithm = Rijndael.Create();
		algorithm.KeySize = 256;
		algorithm.Key = deriveBytes.GetBytes(32);
		algorithm.Padding = PaddingMode.PKCS7;
		return algorithm;
	}

	private static byte[] GenerateRandomBytes(int length)
	{
		byte[] array = new byte[length];
		FileCipher.random.GetBytes(array);
		return array;
	}

	public static void EncryptFile(string sourcePath, string targetPath, string password)
	{
		using (FileStream fileStream = File.OpenRead(sourcePath))
		{
			using (FileStream fileStream2 = File.Create(targetPath))
			{
				long num = fileStream.Length;
				byte[] array = new byte[131072];
				int num2 = -1;
				byte[] array2 = FileCipher.GenerateRandomBytes(16);
				byte[] array3 = FileCipher.GenerateRandomBytes(16);
				SymmetricAlgorithm algorithm = FileCipher.CreateAlgorithm(password, array3);
				algorithm.IV = array2;
				// IV and salt go out unencrypted at offsets 0 and 16, ahead of the cipher stream,
				// because DecryptFile needs both before it can build the decryptor.
				fileStream2.Write(array2, 0, array2.Length);
				fileStream2.Write(array3, 0, array3.Length);
				HashAlgorithm hashAlgorithm = SHA256.Create();
				using (CryptoStream cryptoStream = new CryptoStream(fileStream2, algorithm.CreateEncryptor(), CryptoStreamMode.Write))
				{
					// Writing into this stream only feeds the hash, since its output goes to
					// Stream.Null, so SHA-256 runs over the plaintext in step with the encryption.
					using (CryptoStream cryptoStream2 = new CryptoStream(Stream.Null, hashAlgorithm, CryptoStreamMode.Write))
					{
						BinaryWriter writer = new BinaryWriter(cryptoStream);
						writer.Write(num);
						writer.Write(18158797384510146255uL);
						while ((num2 = fileStream.Read(array, 0, array.Length)) != 0)
						{
							cryptoStream.Write(array, 0, num2);
							cryptoStream2.Write(array, 0, num2);
						}
						cryptoStream2.Flush();
						// Closing the hash stream finalizes the transform, and Hash is only
						// available after that; it is then encrypted as the last 32 bytes of the
						// body.
						cryptoStream2.Close();
						byte[] hash = hashAlgorithm.Hash;
						cryptoStream.Write(hash, 0, hash.Length);
						cryptoStream.Flush();
						cryptoStream.Close();
					}
				}
			}
		}
	}

	public static void DecryptFile(string sourcePath, string targetPath, string password)
	{
		using (FileStream fileStream = File.OpenRead(sourcePath))
		{
			using (FileStream fileStream2 = File.Create(targetPath))
			{
				byte[] array = new byte[131072];
				int num = -1;
				long num3 = 0L;
				byte[] array2 = new byte[16];
				fileStream.Read(array2, 0, 16);
				byte[] array3 = new byte[16];
				fileStream.Read(array3, 0, 16);
				SymmetricAlgorithm algorithm = FileCipher.CreateAlgorithm(password, array3);
				algorithm.IV = array2;
				long num4 = -1L;
				HashAlgorithm hashAlgorithm = SHA256.Create();
				using (CryptoStream cryptoStream = new CryptoStream(fileStream, algorithm.CreateDecryptor(), CryptoStreamMode.Read))
				{
					using (CryptoStream cryptoStream2 = new CryptoStream(Stream.Null, hashAlgorithm, CryptoStreamMode.Write))
					{
						BinaryReader reader = new BinaryReader(cryptoStream);
						num4 = reader.ReadInt64();
						ulong num5 = reader.ReadUInt64();
						// With a wrong password the decrypted marker will not match, which is
						// caught here before any data reaches the target.
						if (18158797384510146255uL != num5)
						{
							throw new DecryptionException(StringTable.bju(-4117396));
						}
						// Splits the stored length into full 131072-byte chunks and a remainder;
						// for 300000 bytes that is 2 chunks (262144 bytes) and 37856 bytes.
						long num6 = num4 / 131072L;
						long num7 = num4 % 131072L;
						for (long num8 = 0L; num8 < num6; num8 += 1L)
						{
							num = cryptoStream.Read(array, 0, array.Length);
							fileStream2.Write(array, 0, num);
							cryptoStream2.Write(array, 0, num);
							num3 += num;
						}
						if (num7 > 0L)
						{
							num = cryptoStream.Read(array, 0, (int)num7);
							fileStream2.Write(array, 0, num);
							cryptoStream2.Write(array, 0, num);
							num3 += num;
						}
						cryptoStream2.Flush();
						cryptoStream2.Close();
						// The target is flushed and closed before the hash check, so a mismatch
						// throws after the data is already in the target file.
						fileStream2.Flush();
						fileStream2.Close();
						byte[] hash = hashAlgorithm.Hash;
						// HashSize is in bits, so this reads the 32 trailing bytes that
						// EncryptFile appended after the data.
						byte[] array4 = new byte[hashAlgorithm.HashSize / 8];
						num = cryptoStream.Read(array4, 0, array4.Length);
						if (array4.Length != num || !FileCipher.BytesEqual(array4, hash))
						{
							throw new DecryptionException(StringTable.bju(-4117396));
						}
					}
				}
				if (num3 != num4)
				{
					throw new DecryptionException(StringTable.bju(-4117418));
				}
			}
		}
	}
}
