// Stand-in for the SQL Server Compact 4.0 file format: a header carrying the engine version code at
// offset 16, a salted password hash, then the database pages (the data layer's rows, deflated).
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeDatabaseFile
    {
        private static readonly byte[] Signature = Encoding.ASCII.GetBytes("SQLCE-STANDIN-DB");
        internal const int Version40 = 0x3D0900;

        internal static bool Exists(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// Returns the stored pages; a missing file, another format or a wrong password throws.
        /// </summary>
        internal static byte[] Read(string path, string password)
        {
            if (!File.Exists(path))
                throw new SqlCeException(string.Format("The database file cannot be found. [ Data Source = {0} ]", path));
            byte[] all = File.ReadAllBytes(path);
            using (var reader = new BinaryReader(new MemoryStream(all)))
            {
                var signature = reader.ReadBytes(16);
                int version = all.Length >= 20 ? reader.ReadInt32() : 0;
                // Only files written by Write pass this check. A database file made by SQL Server
                // Compact itself lacks this signature, so it is rejected here with the
                // earlier-version message, where the real engine would open it.
                if (!equal(signature, Signature) || version != Version40)
                    throw new SqlCeException("The database file has been created by an earlier version of SQL Server Compact or is not a database file.");
                var salt = reader.ReadBytes(16);
                var hash = reader.ReadBytes(32);
                if (!equal(hash, hashOf(salt, password)))
                    throw new SqlCeException("The specified password does not match the database password.");
                int length = reader.ReadInt32();
                using (var deflate = new DeflateStream(new MemoryStream(all, (int)reader.BaseStream.Position, all.Length - (int)reader.BaseStream.Position), CompressionMode.Decompress))
                using (var output = new MemoryStream(length))
                {
                    deflate.CopyTo(output);
                    return output.ToArray();
                }
            }
        }

        internal static void Write(string path, string password, byte[] pages)
        {
            var salt = new byte[16];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            var buffer = new MemoryStream();
            using (var writer = new BinaryWriter(buffer, Encoding.UTF8, true))
            {
                writer.Write(Signature);
                writer.Write(Version40);
                writer.Write(salt);
                writer.Write(hashOf(salt, password));
                writer.Write(pages.Length);
            }
            using (var deflate = new DeflateStream(buffer, CompressionLevel.Optimal, true))
                deflate.Write(pages, 0, pages.Length);
            File.WriteAllBytes(path, buffer.ToArray());
        }

        private static byte[] hashOf(byte[] salt, string password)
        {
            using (var sha = SHA256.Create())
            {
                var pw = Encoding.UTF8.GetBytes(password ?? string.Empty);
                var input = new byte[salt.Length + pw.Length];
                Buffer.BlockCopy(salt, 0, input, 0, salt.Length);
                Buffer.BlockCopy(pw, 0, input, salt.Length, pw.Length);
                return sha.ComputeHash(input);
            }
        }

        private static bool equal(byte[] a, byte[] b)
        {
            if (a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i]) return false;
            return true;
        }
    }
}
