/*
 * Uploads a file, given as base64 text, to a SOAP service and returns the service's raw reply.
 * CreateWebRequest builds the target URL from the Conexion/UrlWebServices setting in Pandora.xml
 * and prepares an XML POST. Subir wraps the escaped file name and data in a hand-built envelope,
 * writes it to that request, and reads the whole response body as a string.
 */
namespace Ixmezo.WebServices
{
    using System.Xml.Serialization;

    public class ArchivosTemporales {
         public string Subir(string fileName, string pdfBase64) {
            System.Net.HttpWebRequest webRequest = CreateWebRequest();
            
            System.Xml.XmlDocument soapEnvelopeXml = new System.Xml.XmlDocument();
            // SecurityElement.Escape turns characters such as < or & into entities, so the values
            // cannot break the XML before LoadXml parses it.
            soapEnvelopeXml.LoadXml(@"<soapenv:Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:soapenv='http://schemas.xmlsoap.org/soap/envelope/' xmlns:com='ArchivosTemporales'>
    <soapenv:Header/>
    <soapenv:Body>
       <com:Subir soapenv:encodingStyle = 'http://schemas.xmlsoap.org/soap/encoding/'>
          <fileName xsi:type='xsd:string'>" + System.Security.SecurityElement.Escape(fileName) + @"</fileName>
          <pdfBase64 xsi:type='xsd:string'>" + System.Security.SecurityElement.Escape(pdfBase64) + @"</pdfBase64>
       </com:Subir>
    </soapenv:Body>
</soapenv:Envelope>");

            // The body must be written and the stream closed before GetResponse is called.
            using (System.IO.Stream stream = webRequest.GetRequestStream()) {
                soapEnvelopeXml.Save(stream);
            }
            
            string result = "";
            // A non-success HTTP status makes GetResponse throw a WebException, which reaches the
            // caller uncaught. Otherwise the full SOAP response envelope is returned unparsed.
            using (System.Net.WebResponse response = webRequest.GetResponse())
            {
               using (System.IO.StreamReader rd = new System.IO.StreamReader(response.GetResponseStream()))
               {
                  result = rd.ReadToEnd();
               }
            }

            return result;
        }

        public System.Net.HttpWebRequest CreateWebRequest() {
            // The fixed path starts with a slash, so a configured base URL that already ends in
            // one produces a double slash.
            System.Net.HttpWebRequest webRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(new Ixmezo.Configuracion.Xml("Pandora.xml").GetValue("Conexion", "UrlWebServices", "http://services.example/webservices") + "/ArchivosTemporales.php?wsdl");
            webRequest.Headers.Add(@"SOAP:Action");
            webRequest.ContentType = "text/xml;charset=\"utf-8\"";
            webRequest.Accept      = "text/xml";
            webRequest.Method      = "POST";
            return webRequest;
        }
    }
}
