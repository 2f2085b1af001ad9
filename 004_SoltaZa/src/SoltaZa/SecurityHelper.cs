using System;
using System.Security.Cryptography;
using System.Text;

namespace SoltaZa
{
    public class SecurityHelper
    {
        /// <summary>
        /// Base64 output is longer than the byte count: 16 bytes give a 24-character string.
        /// </summary>
        public static string GenerateRandomNumberString(int length)
        {
            return Convert.ToBase64String(GenerateRandomNumber(length));
        }
        /// <summary>
        /// Generates a cryptographic random number.
        /// </summary>
        public static byte[] GenerateRandomNumber(int length)
        {
            byte[] randomNumber = new byte[length];

            // The generator is disposed after one call, so each call creates a new one.
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(randomNumber);
            }

            return randomNumber;
        }

        /// <summary>
        /// Generates a random salt for hashing.
        /// </summary>
        public static byte[] GenerateSalt()
        {
            // The salt is always 32 bytes; store it with the hash, since verifying needs the same
            // salt.
            using (var rng = RandomNumberGenerator.Create())
            {
                var salt = new byte[32];
                rng.GetBytes(salt);
                return salt;
            }
        }

        /// <summary>
        /// The password and salt must be byte arrays.
        /// </summary>
        public static byte[] HashPassword(byte[] toBeHashed, byte[] salt)
        {
            // Hashes made with this overload can only be verified with this same round count.
            return HashPassword(toBeHashed, salt, 1156);
        }

        /// <summary>
        /// The password and salt must be byte arrays. The number of rounds dictates how much time the
        /// hashing process will cost The more rounds, the more expensive it is (in terms of time). It
        /// is recommended to use 1156 rounds or more for critical data.
        /// </summary>
        public static byte[] HashPassword(byte[] toBeHashed, byte[] salt, int numberOfRounds)
        {
            // PBKDF2 as in RFC 2898; the same password, salt and round count always give the same
            // bytes.
            using (var hashFunction = new Rfc2898DeriveBytes(toBeHashed, salt, numberOfRounds))
            {
                // The result is 32 bytes, matching the salt length.
                return hashFunction.GetBytes(32);
            }
        }
    }
}
