using System.IO;
using System.Security.Cryptography;

namespace Ixmezo
{
    /// <summary>
    /// Encrypts or decrypts a file in place with the named algorithm. The key comes from Password
    /// and a salt; the salt and the IV are kept in SaltIVFile, written by EncryptFile and read by
    /// DecryptFile.
    /// </summary>
    public class Crypto
    {
        private readonly string _Algoritmo;

        public string SaltIVFile { get; set; }

        public string Password { get; set; }

        public string SourceFileName { get; set; }

        public Crypto(string algoritmo)
        {
            _Algoritmo = algoritmo;
        }

        public void EncryptFile()
        {
            using (SymmetricAlgorithm algoritmo = SymmetricAlgorithm.Create(_Algoritmo))
            {
                byte[] salt = new byte[16];
                using (RandomNumberGenerator aleatorio = RandomNumberGenerator.Create())
                {
                    aleatorio.GetBytes(salt);
                }
                algoritmo.GenerateIV();
                File.WriteAllBytes(SaltIVFile, Concatenar(salt, algoritmo.IV));
                Transformar(algoritmo, salt, algoritmo.IV, true);
            }
        }

        public void DecryptFile()
        {
            using (SymmetricAlgorithm algoritmo = SymmetricAlgorithm.Create(_Algoritmo))
            {
                byte[] saltIV = File.ReadAllBytes(SaltIVFile);
                byte[] salt = new byte[16];
                byte[] iv = new byte[saltIV.Length - salt.Length];
                System.Array.Copy(saltIV, salt, salt.Length);
                System.Array.Copy(saltIV, salt.Length, iv, 0, iv.Length);
                Transformar(algoritmo, salt, iv, false);
            }
        }

        private void Transformar(SymmetricAlgorithm algoritmo, byte[] salt, byte[] iv, bool cifrar)
        {
            using (Rfc2898DeriveBytes clave = new Rfc2898DeriveBytes(Password, salt, 1000))
            {
                algoritmo.Key = clave.GetBytes(algoritmo.KeySize / 8);
            }
            algoritmo.IV = iv;
            byte[] entrada = File.ReadAllBytes(SourceFileName);
            ICryptoTransform transformacion = cifrar ? algoritmo.CreateEncryptor() : algoritmo.CreateDecryptor();
            File.WriteAllBytes(SourceFileName, transformacion.TransformFinalBlock(entrada, 0, entrada.Length));
        }

        private static byte[] Concatenar(byte[] a, byte[] b)
        {
            byte[] resultado = new byte[a.Length + b.Length];
            a.CopyTo(resultado, 0);
            b.CopyTo(resultado, a.Length);
            return resultado;
        }
    }
}
