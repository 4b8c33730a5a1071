namespace Ixmezo.WebServices.SRI
{
    /// <summary>
    /// The tax authority's authorisation service: one SOAP call asks for the authorisation of a
    /// voucher by its access key and hands back the reply text, whose
    /// RespuestaAutorizacionComprobante/autorizaciones/autorizacion holds the state and the voucher.
    /// The service's address is the setting Conexion/UrlAutorizacionSRI of Pandora.xml.
    /// </summary>
    public class AutorizacionComprobante
    {
        public string Autorizar(string claveAcceso)
        {
            System.Net.HttpWebRequest webRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(new Ixmezo.Configuracion.Xml("Pandora.xml").GetValue("Conexion", "UrlAutorizacionSRI", "https://sri.example/AutorizacionComprobantesOffline"));
            webRequest.ContentType = "text/xml;charset=\"utf-8\"";
            webRequest.Accept = "text/xml";
            webRequest.Method = "POST";
            System.Xml.XmlDocument soapEnvelopeXml = new System.Xml.XmlDocument();
            soapEnvelopeXml.LoadXml(@"<soapenv:Envelope xmlns:soapenv='http://schemas.xmlsoap.org/soap/envelope/' xmlns:ec='http://ec.gob.sri.ws.autorizacion'>
    <soapenv:Header/>
    <soapenv:Body>
       <ec:autorizacionComprobante>
          <claveAccesoComprobante>" + System.Security.SecurityElement.Escape(claveAcceso) + @"</claveAccesoComprobante>
       </ec:autorizacionComprobante>
    </soapenv:Body>
</soapenv:Envelope>");
            using (System.IO.Stream stream = webRequest.GetRequestStream())
            {
                soapEnvelopeXml.Save(stream);
            }
            using (System.Net.WebResponse response = webRequest.GetResponse())
            using (System.IO.StreamReader rd = new System.IO.StreamReader(response.GetResponseStream()))
            {
                return rd.ReadToEnd();
            }
        }
    }
}
