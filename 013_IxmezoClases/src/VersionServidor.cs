/*
 * Holds a server version with an id and name. Version parses its string through System.Version and
 * throws on null or badly formed input, for example "1" or "a.b".
 */
using System;

namespace Ixmezo.Clases
{
    public class VersionServidor
    {
        public int VersionId { get; set; }
        public string Version
        {
            get
            {
                return _Version.ToString();
            }
            set
            {
                _Version = new Version(value);
            }
        }
        public string Nombre { get; set; }

        public Version _Version = new Version();
    }
}
