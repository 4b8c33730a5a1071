using System;
using System.Net;

namespace Ixmezo
{
    /// <summary>
    /// Whether a web server answers, before the program asks it for something (the update check).
    /// </summary>
    public static class Dominio
    {
        /// <summary>
        /// True when the server of the address answers at all, with any status; false when it cannot
        /// be reached within a few seconds.
        /// </summary>
        public static bool Conectar(string url)
        {
            try
            {
                HttpWebRequest solicitud = (HttpWebRequest)WebRequest.Create(url);
                solicitud.Method = "HEAD";
                solicitud.Timeout = 10000;
                using (solicitud.GetResponse())
                    return true;
            }
            catch (WebException ex)
            {
                return ex.Response != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
