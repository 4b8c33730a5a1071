/*
 * Loads database connection and startup settings from the torrono.ini file under the application
 * path, and rewrites single settings in that file. Loading runs in two passes: each usable
 * 'key=value' line is normalized through OrderOptions into the Options list, then that list is
 * matched against the known keys to fill Opciones, whose defaults are set first. Saving copies the
 * file line by line into a temporary file with the new value swapped in, then replaces the
 * original with that copy.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using Ixmezo.Entorno;

namespace Ixmezo.Clases
{
    /// <summary>
    /// Fichero de configuración que contiene las opciones del sistema
    /// </summary>
    public class Ini
    {
        /// <summary>
        /// A struct held in a field, so assignments through this.Opciones change it in place, but a
        /// copy a caller takes into a local variable does not reflect later changes.
        /// </summary>
        public OpcionesStruct Opciones = new OpcionesStruct();
        /// <summary>
        /// File name only; every read and write joins it to Variables.PathAplicacion.
        /// </summary>
        private string File = "torrono.ini";
        public ArrayList Options = new ArrayList();

        /// <summary>
        /// Cargar opciones del fichero de configuración
        /// </summary>
        public Ini()
        {
            // Loading happens in the constructor, so a missing file makes construction itself
            // throw, because FileMode.Open does not create the file.
            this.LoadOptions(File);
        }

        /// <summary>
        /// Cargar Opciones de configuración
        /// </summary>
        /// <param name="file"></param>
        public void LoadOptions(string file)
        {
            string line = null;
            //values por default
            this.Opciones.servidor_base_datos = "localhost";
            this.Opciones.puerto_conexion_base_datos = "33062";
            this.Opciones.base_datos_sistema = "root";
            this.Opciones.prefijo_nombre_base_datos = "";
            this.Opciones.usuario_predeterminado = "admin";
            this.Opciones.buscar_actualizaciones = "N";
            //leer el archivo
            FileStream fs = new FileStream(Path.Combine(Variables.PathAplicacion, file), FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);

            while (sr.EndOfStream == false)
            {
                line = sr.ReadLine();
                if (line != null)
                {
                    if (!String.IsNullOrEmpty(line))
                    {
                        // A '#' anywhere in the line, not only at its start, makes the whole line
                        // a comment.
                        if (line.IndexOf("#") < 0)
                        {
                            string[] option = line.Split('=');
                            // A line with no '=' splits into a single element and is ignored; only
                            // the first two parts are passed on.
                            if (option.Length > 1)
                                AddOption(this.Options, option[0], option[1]);
                        }
                    }
                }
            }
            OrderOptions orderoptions = new OrderOptions('=');
            foreach (string pos in Options)
            {
                // Keys were trimmed when stored, so a line such as 'servidor_base_datos = dbhost'
                // becomes 'servidor_base_datos=dbhost', still matches its case and yields
                // 'dbhost'. Unknown keys fall through and are ignored, and if a key appears twice
                // the later line wins.
                switch (orderoptions.GetOption(pos))
                {
                    case "servidor_base_datos":
                        this.Opciones.servidor_base_datos = orderoptions.GetValor(pos);
                        break;

                    case "puerto_conexion_base_datos":
                        this.Opciones.puerto_conexion_base_datos = orderoptions.GetValor(pos);
                        break;

                    case "base_datos_sistema":
                        this.Opciones.base_datos_sistema = orderoptions.GetValor(pos);
                        break;

                    case "prefijo_nombre_base_datos":
                        this.Opciones.prefijo_nombre_base_datos = orderoptions.GetValor(pos);
                        break;

                    case "usuario_predeterminado":
                        this.Opciones.usuario_predeterminado = orderoptions.GetValor(pos);
                        break;

                    case "buscar_actualizaciones":
                        this.Opciones.buscar_actualizaciones = orderoptions.GetValor(pos);
                        break;
                }
            }

            sr.Close();
            fs.Close();
            sr = null;
            fs = null;
        }

        /// <summary>
        /// Guardar una opción en el fichero de configuración torrono.ini
        /// </summary>
        /// <param name="opcion"></param>
        /// <param name="valor"></param>
        /// <returns></returns>
        public void SaveOption(String opcion, String valor)
        {
            _SaveOption(opcion, valor.ToString());
        }

        /// <summary>
        /// Guardar una opción en el fichero de configuración torrono.ini
        /// </summary>
        /// <param name="opcion"></param>
        /// <param name="valor"></param>
        /// <returns></returns>
        public void SaveOption(String opcion, int valor)
        {
            _SaveOption(opcion, valor.ToString());
        }

        /// <summary>
        /// Guardar una opción en el fichero de configuración torrono.ini
        /// </summary>
        /// <param name="opcion"></param>
        /// <param name="valor"></param>
        /// <returns></returns>
        public void SaveOption(String opcion, decimal valor)
        {
            // decimal.ToString uses the current culture, so 1.5 may be written as '1,5' where the
            // comma is the decimal separator.
            _SaveOption(opcion, valor.ToString());
        }

        /// <summary>
        /// Rewrites the whole file through a temporary copy; comments, blank lines and other keys
        /// are copied unchanged, and the in-memory Opciones and Options are not updated.
        /// </summary>
        void _SaveOption(String opcion, String valor)
        {
            FileStream Fw = new FileStream(Path.Combine(Variables.PathAplicacion, this.File + "temp"), FileMode.Create);
            StreamWriter wr = new StreamWriter(Fw);

            FileStream r = new FileStream(Path.Combine(Variables.PathAplicacion, this.File), FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(r);

            OrderOptions orderoptions = new OrderOptions('=');

            string line = null;


            while (sr.EndOfStream == false)
            {
                line = null;
                line = sr.ReadLine();
                if (line != null)
                {
                    if (!String.IsNullOrEmpty(line))
                    {
                        if (line.IndexOf("#") < 0)
                        {
                            string[] option = line.Split('=');
                            // Keys are compared trimmed and every matching line is replaced; if no
                            // line matches, nothing is appended, so only keys already present in
                            // the file can be saved.
                            if (option[0].Trim() == opcion.Trim())
                            { line = orderoptions.GenerateOption(opcion, valor); }
                        }
                    }
                }
                wr.WriteLine(line);

            }

            // The writer is closed first so its buffered lines are flushed before the temporary
            // file is copied over the deleted original and then removed.
            wr.Close();
            sr.Close();
            Fw.Close();
            r.Close();


            //Borrar Archivo anterior
            System.IO.File.Delete(Path.Combine(Variables.PathAplicacion, this.File));
            //Copiar el temporal al original

            System.IO.File.Copy(Path.Combine(Variables.PathAplicacion, this.File + "temp"), Path.Combine(Variables.PathAplicacion, this.File));
            //Borrar el temporal

            System.IO.File.Delete(Path.Combine(Variables.PathAplicacion, this.File + "temp"));

        }

        /// <summary>
        /// Agregar una opción en el fichero de configuración
        /// </summary>
        /// <param name="OptionsList"></param>
        /// <param name="Option"></param>
        /// <param name="Valor"></param>
        /// <returns></returns>
        public void AddOption(ArrayList OptionsList, String Option, String Valor)
        {
            //agregar las opciones en un arrays
            OrderOptions orderoptions = new OrderOptions('=');
            // Stores the pair as one trimmed 'Option=Valor' string in the list passed in, which
            // need not be this.Options.
            OptionsList.Add(orderoptions.GenerateOption(Option, Valor));
        }

        /// <summary>
        /// Estructura de datos de las Opciones
        /// </summary>
        public struct OpcionesStruct
        {
            /// <summary>
            /// All settings are kept as raw strings, the port included, exactly as read from the
            /// file or as set by the defaults.
            /// </summary>
            public string servidor_base_datos;
            public string puerto_conexion_base_datos;
            public string base_datos_sistema;
            public string prefijo_nombre_base_datos;
            public string usuario_predeterminado;
            public string buscar_actualizaciones;
        }

        /// <summary>
        /// Reads the file into a byte array sized from its length and decodes it as UTF-8;
        /// FileShare.Read lets other readers keep the file open meanwhile.
        /// </summary>
        private static String ReadFileAsstring(String path)
        {
            FileStream fs = new System.IO.FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] bytes = new byte[Convert.ToInt32(fs.Length)];
            fs.Read(bytes, 0, bytes.Length);
            fs.Close();
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
    }

}
