using System.IO;
using System.Security.Cryptography;

namespace Chiave
{
    /// <summary>
    /// Encrypts and decrypts files with AES-256. The key and a check value are derived from the
    /// password and a random salt; the file's head holds the salt, the IV and the check value, so
    /// a wrong password is told before anything is written.
    /// </summary>
    public static class FileCipher
    {
        public const string Extension = ".chiave";
        private const int SaltSize = 16, IvSize = 16, KeySize = 32, CheckSize = 32, Iterations = 10000;

        public static void Encrypt(string source, string target, string password)
        {
            byte[] salt = Random(SaltSize);
            using (Aes aes = Aes.Create())
            using (FileStream input = File.OpenRead(source))
            using (FileStream output = File.Create(target))
            {
                aes.Key = Derive(password, salt, out byte[] check);
                aes.IV = Random(IvSize);
                output.Write(salt, 0, SaltSize);
                output.Write(aes.IV, 0, IvSize);
                output.Write(check, 0, CheckSize);
                using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    input.CopyTo(crypto);
            }
        }

        /// <summary>
        /// Returns false, writing nothing, when the password does not fit the file.
        /// </summary>
        public static bool Decrypt(string source, string target, string password)
        {
            using (Aes aes = Aes.Create())
            using (FileStream input = File.OpenRead(source))
            {
                byte[] salt = new byte[SaltSize], iv = new byte[IvSize], stored = new byte[CheckSize];
                input.Read(salt, 0, SaltSize);
                input.Read(iv, 0, IvSize);
                input.Read(stored, 0, CheckSize);
                aes.Key = Derive(password, salt, out byte[] check);
                aes.IV = iv;
                for (int i = 0; i < CheckSize; i++)
                    if (check[i] != stored[i])
                        return false;
                using (CryptoStream crypto = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (FileStream output = File.Create(target))
                    crypto.CopyTo(output);
                return true;
            }
        }

        private static byte[] Derive(string password, byte[] salt, out byte[] check)
        {
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(password, salt, Iterations, HashAlgorithmName.SHA256))
            {
                byte[] key = derive.GetBytes(KeySize);
                check = derive.GetBytes(CheckSize);
                return key;
            }
        }

        private static byte[] Random(int size)
        {
            byte[] bytes = new byte[size];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return bytes;
        }
    }
}
