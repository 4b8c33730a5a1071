/*
 * Reads and writes string settings in an XML file organised by section and key. Every GetValue and
 * SetValue call reloads the file from disk, so each call sees the file's current state. A missing
 * file behaves as an empty "perfil" root. SetValue creates any missing section or key and saves at
 * once, while the Xml subclass adds a static helper that writes elements through a shared text
 * writer.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;

namespace Ixmezo.Configuracion
{
    /// <summary>
    /// Settings file of the program: values stored by section and key, as
    /// &lt;perfil&gt;&lt;seccion nombre="..."&gt;&lt;clave nombre="..."&gt;valor&lt;/clave&gt;&lt;/seccion&gt;&lt;/perfil&gt;.
    /// A relative name is taken from the folder of the program.
    /// </summary>
    public class Perfil
    {
        private readonly string _Archivo;

        protected Perfil()
        {
        }

        public Perfil(string archivo)
        {
            // A relative name is resolved against the program's base folder, so "config.xml"
            // becomes that folder plus "config.xml".
            _Archivo = Path.IsPathRooted(archivo) ? archivo : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, archivo);
        }

        public string Archivo { get { return _Archivo; } }

        public string GetValue(string seccion, string clave, string predeterminado)
        {
            XmlDocument documento = Cargar();
            XmlNode nodo = documento.DocumentElement.SelectSingleNode(Ruta(seccion, clave));

            // Only the first matching key counts, and a missing section or key yields the caller's
            // default.
            return nodo == null ? predeterminado : nodo.InnerText;
        }

        public void SetValue(string seccion, string clave, string valor)
        {
            XmlDocument documento = Cargar();
            XmlElement nodoSeccion = (XmlElement)documento.DocumentElement.SelectSingleNode(Ruta(seccion, null));
            if (nodoSeccion == null)
            {
                nodoSeccion = documento.CreateElement("seccion");
                nodoSeccion.SetAttribute("nombre", seccion);
                documento.DocumentElement.AppendChild(nodoSeccion);
            }
            // The path is relative to the section element, so only keys inside this section match.
            XmlElement nodoClave = (XmlElement)nodoSeccion.SelectSingleNode(Ruta(null, clave));
            if (nodoClave == null)
            {
                nodoClave = documento.CreateElement("clave");
                nodoClave.SetAttribute("nombre", clave);
                nodoSeccion.AppendChild(nodoClave);
            }
            // A null value is stored as empty text, so a later GetValue returns "" rather than the
            // default.
            nodoClave.InnerText = valor ?? "";
            // Saving writes the whole document and creates the file if it did not exist.
            documento.Save(_Archivo);
        }

        private XmlDocument Cargar()
        {
            XmlDocument documento = new XmlDocument();
            if (File.Exists(_Archivo))
                documento.Load(_Archivo);
            else
                documento.AppendChild(documento.CreateElement("perfil"));
            return documento;
        }

        private static string Ruta(string seccion, string clave)
        {
            // For section "A" and key "b" the path is seccion[@nombre='A']/clave[@nombre='b'].
            string ruta = seccion == null ? "" : "seccion[@nombre=" + Literal(seccion) + "]";
            if (clave != null)
                ruta += (ruta.Length > 0 ? "/" : "") + "clave[@nombre=" + Literal(clave) + "]";
            return ruta;
        }

        private static string Literal(string texto)
        {
            if (!texto.Contains("'")) return "'" + texto + "'";
            // XPath 1.0 literals cannot escape quotes, so O'Neil becomes concat('O',"'",'Neil').
            return "concat('" + texto.Replace("'", "',\"'\",'") + "')";
        }
    }

    public class Xml : Perfil
    {
        private static DataSet cabecera;
        private static DataSet detalle;
        private static XmlTextWriter myXmlTextWriter;

        public Xml()
        {
            
        }

        public Xml(string archivo)
            : base(archivo)
        {
        }

        public static void FormatoDocumentoToXML(int moduloId, int formatoDocumentoId, string path)
        {
        }
        
        private static void MyWriteElementString(string tag, string valor)
        {
            // A null or empty value becomes one space, so the element is written with content.
            if (string.IsNullOrEmpty(valor))
                valor = " ";
            myXmlTextWriter.WriteElementString(tag, valor);
        }
    }


}
