using System;
using System.Security.Cryptography;

namespace SELRADEX.Utils
{
    /// <summary>
    /// Passwords are stored as "PBKDF2$iterations$salt$hash" (PBKDF2 with SHA-256, salt and hash
    /// in Base64), never as typed.
    /// </summary>
    public static class PasswordHash
    {
        private const string Prefix = "PBKDF2";
        private const int Iterations = 10000;

        public static string Hash(string password)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, 16, Iterations, HashAlgorithmName.SHA256))
            {
                return string.Join("$", Prefix, Iterations, Convert.ToBase64String(pbkdf2.Salt), Convert.ToBase64String(pbkdf2.GetBytes(32)));
            }
        }

        /// <summary>
        /// A stored value that is not a hash was written before passwords were hashed, and is
        /// compared as it stands.
        /// </summary>
        public static bool Verify(string password, string stored)
        {
            string[] parts = (stored ?? "").Split('$');
            if (parts.Length != 4 || parts[0] != Prefix)
                return stored == password;

            byte[] expected = Convert.FromBase64String(parts[3]);
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, Convert.FromBase64String(parts[2]), int.Parse(parts[1]), HashAlgorithmName.SHA256))
            {
                byte[] actual = pbkdf2.GetBytes(expected.Length);
                int difference = 0;
                for (int i = 0; i < expected.Length; i++)
                    difference |= expected[i] ^ actual[i];
                return difference == 0;
            }
        }
    }
}
