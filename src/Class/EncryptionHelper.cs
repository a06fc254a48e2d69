/*
 * Turns text into Base64 ciphertext and back with AES under one static key and IV. Encrypt and
 * Decrypt only convert between UTF-8 text, Base64 and bytes, and both hand the bytes to Transforma
 * for a single AES pass in either direction.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BrilaLio.Class
{
    /// <summary>
    /// AES com chave e vetor fixos: o mesmo texto dá sempre o mesmo resultado, em Base64.
    /// </summary>
    public static class EncryptionHelper
    {
        /// <summary>
        /// 32 ASCII bytes, which selects a 256-bit AES key.
        /// </summary>
        private static readonly byte[] Chave = Encoding.ASCII.GetBytes("Br1l4L10-S3ss40-Ag3nt3-T3mp0-D14");
        /// <summary>
        /// 16 bytes, the AES block size that the IV must match.
        /// </summary>
        private static readonly byte[] Vetor = Encoding.ASCII.GetBytes("BrilaLio-Vetor16");

        public static string Encrypt(string texto)
        {
            return Convert.ToBase64String(Transforma(Encoding.UTF8.GetBytes(texto), true));
        }

        public static string Decrypt(string criptografado)
        {
            // Input that is not Base64 throws FormatException before any decryption.
            return Encoding.UTF8.GetString(Transforma(Convert.FromBase64String(criptografado), false));
        }

        private static byte[] Transforma(byte[] dados, bool cifrar)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = cifrar ? aes.CreateEncryptor(Chave, Vetor) : aes.CreateDecryptor(Chave, Vetor))
            {
                return t.TransformFinalBlock(dados, 0, dados.Length);
            }
        }
    }
}
