/*
 * Keeps one password line in descargar.ini, stored encrypted through Crypto with the "Rijndael"
 * setting and a salt/IV file named descargar.dat. Save writes the Password field as a single line
 * and then has Crypto encrypt that file with the given key. Read decrypts a temporary copy with
 * the same key and takes its first line back into Password.
 */
using System;

using System.IO;
using System.Windows.Forms;

namespace Ixmezo
{
    public class DescargarIni
    {
        public string file = "descargar.ini";
        public string Password = null;

        public DescargarIni()
        {
        }

        public void Read(string password)
        {
            // Read resolves every file against the application base directory, while Save and the
            // existence check at the bottom use bare names that resolve against the current
            // working directory.
            string iniFileactual = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"descargar.ini");
            string iniFiletmp = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"descargar.dat");
            string iniFiletosend = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"descargar_tmp.ini");



            try
            {
                Crypto c = new Crypto("Rijndael");

                // Decryption works on descargar_tmp.ini, so Crypto is given the copy and never the
                // name descargar.ini; overwrite is true, so a copy left by an earlier run is
                // replaced.
                File.Copy(iniFileactual, iniFiletosend, true);

                c.SaltIVFile = iniFiletmp;
                c.Password = password;
                c.SourceFileName = iniFiletosend;
                c.DecryptFile();
            }
            catch (System.Exception ex)
            {
                // Any failure in the copy or decryption surfaces as a new Exception that carries
                // only the original message.
                throw new System.Exception(ex.Message);
            }


            // If descargar.ini is not found, nothing is read and the temporary copy is not
            // deleted.
            if (!System.IO.File.Exists(file))
            {
            }
            else
            {
                System.IO.StreamReader manejoArchivo = System.IO.File.OpenText(iniFiletosend);


                string linea = "0";

                // Only the first line is used; if the decrypted file is empty, Password keeps its
                // previous value.
                if ((linea = manejoArchivo.ReadLine()) != null)
                {
                    Password = linea;
                }
                manejoArchivo.Close();
                try
                {
                    System.IO.File.Delete(iniFiletosend);
                }
                catch (System.Exception)
                {
                    throw new System.Exception("Error de escritura de archivo .ini");
                }

            }
        }

        public void Save(string password)
        {
            // FileMode.Create truncates an existing descargar.ini, so the file ends up holding
            // just this one line before it is encrypted.
            System.IO.FileStream Creal = new System.IO.FileStream(file, System.IO.FileMode.Create);
            System.IO.StreamWriter escribidor = new System.IO.StreamWriter(Creal);
            escribidor.WriteLine(Password);
            escribidor.Close();
            Creal.Close();
            try
            {
                Crypto c = new Crypto("Rijndael");
                c.SaltIVFile = "descargar.dat";
                c.Password = password;
                c.SourceFileName = "descargar.ini";
                c.EncryptFile();
            }
            catch (System.Exception)
            {
                throw new System.Exception("Error de escritura de archivo .ini");
            }
        }
    }
}
