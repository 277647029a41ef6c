/*
 * Encrypts a string with Rijndael in CBC mode, using the class's static key and IV, and returns
 * the ciphertext as Base64 text.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Configurator.Preview.Application.Controllers
{
  internal partial class LicenseProviderWrapper : LicenseProvider
  {
    /// <summary>
    /// The 32-byte key selects 256-bit Rijndael, and the 16-byte IV matches the default 128-bit
    /// block.
    /// </summary>
    private static readonly byte[] EncryptionKey = new byte[32];
    private static readonly byte[] EncryptionIv = new byte[16];

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string EncryptString(string value)
    {
      RijndaelManaged rijndael = new RijndaelManaged();
      rijndael.Mode = CipherMode.CBC;
      ICryptoTransform transform = rijndael.CreateEncryptor(EncryptionKey, EncryptionIv);

      MemoryStream memoryStream = new MemoryStream();
      CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);

      byte[] plainBytes = GetTextEncoding().GetBytes(value);
      cryptoStream.Write(plainBytes, 0, plainBytes.Length);
      // Pads and writes the last block; without this, the final ciphertext bytes never reach
      // memoryStream.
      cryptoStream.FlushFinalBlock();

      byte[] encryptedBytes = memoryStream.ToArray();
      memoryStream.Close();
      cryptoStream.Close();

      // For example, 5 encoded bytes pad to one 16-byte block, which gives 24 Base64 characters.
      return Convert.ToBase64String(encryptedBytes);
    }
  }
}
