using System.Net.Sockets;
using System.Text;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// What one asynchronous receive of a network scale carries: its socket, the bytes read and
    /// the text gathered from them.
    /// </summary>
    public class StateObject
    {
        public const int BufferSize = 1024;

        public Socket workSocket = null;
        public byte[] buffer = new byte[BufferSize];
        public StringBuilder sb = new StringBuilder();
    }
}
