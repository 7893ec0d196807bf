using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

using log4net;

namespace SELLELOR.Controller.EncryptFile
{
    /// <summary>
    /// Encrypts and decrypts the program's data files with AES (CBC, PKCS7 padding).
    /// An encrypted file holds the 16-byte IV followed by the ciphertext.
    /// </summary>
    public class EncryptFile
    {
        /// <summary>
        /// Class for log
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// Attribute : m_key, the 256-bit AES key, the SHA-256 hash of a constant of this class
        /// </summary>
        private static readonly byte[] m_key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("SELLELOR.Controller.EncryptFile.DataFileKey"));

        /// <summary>
        /// Encrypts a plaintext file into an encrypted file.
        /// </summary>
        /// <param name="plainFile">the plaintext file</param>
        /// <param name="encryptedFile">the encrypted file to write</param>
        /// <returns>true on success, false when the plaintext file is missing or cannot be encrypted</returns>
        public bool EncryptDataFile(string plainFile, string encryptedFile)
        {
            try
            {
                logger.Debug("EncryptFile : EncryptDataFile() was called...");
                byte[] plain = File.ReadAllBytes(plainFile);
                using (Aes aes = Aes.Create())
                {
                    aes.Key = m_key;
                    aes.GenerateIV();
                    using (ICryptoTransform encryptor = aes.CreateEncryptor())
                    {
                        byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                        byte[] data = new byte[aes.IV.Length + cipher.Length];
                        aes.IV.CopyTo(data, 0);
                        cipher.CopyTo(data, aes.IV.Length);
                        File.WriteAllBytes(encryptedFile, data);
                    }
                }
                return true;
            }//try-end
            catch (Exception ex)
            {
                logger.Error("EncryptFile : EncryptDataFile(): ex = " + ex.Message);
                return false;
            }//catch-end
        }

        /// <summary>
        /// Decrypts an encrypted file into a plaintext file.
        /// </summary>
        /// <param name="encryptedFile">the encrypted file</param>
        /// <param name="plainFile">the plaintext file to write</param>
        /// <returns>true on success, false when the encrypted file is missing or cannot be decrypted</returns>
        public bool DecryptDataFile(string encryptedFile, string plainFile)
        {
            try
            {
                logger.Debug("EncryptFile : DecryptDataFile() was called...");
                byte[] data = File.ReadAllBytes(encryptedFile);
                using (Aes aes = Aes.Create())
                {
                    byte[] iv = new byte[aes.BlockSize / 8];
                    Array.Copy(data, iv, iv.Length);
                    aes.Key = m_key;
                    aes.IV = iv;
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        File.WriteAllBytes(plainFile, decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length));
                    }
                }
                return true;
            }//try-end
            catch (Exception ex)
            {
                logger.Error("EncryptFile : DecryptDataFile(): ex = " + ex.Message);
                return false;
            }//catch-end
        }
    }
}
