using System.Data;
using System.Xml;

namespace Ixmezo.Librerias
{
    public class Xml
    {
        private static DataSet cabecera;
        private static DataSet detalle;
        private static XmlTextWriter myXmlTextWriter;

        public Xml()
    
        {
            
        }

        public static void FormatoDocumentoToXML(int moduloId, int formatoDocumentoId, string path)
        {
        }
        
        /// <summary>
        /// Shared static writer: every call writes to the same myXmlTextWriter, so it must be
        /// assigned before use and calls are not isolated per instance.
        /// </summary>
        private static void MyWriteElementString(string tag, string valor)
        {
            // Null or empty values become a single space, so the element is written with content
            // rather than as an empty string.
            if (string.IsNullOrEmpty(valor))
                valor = " ";
            myXmlTextWriter.WriteElementString(tag, valor);
        }
    }


}
