/*
 * Checks that the scale reader delivers the weight line written to its serial port. socat joins
 * two pseudo-terminals: Bascula opens one end as its port, and the test writes into the other end
 * and waits for the text to come back through DataReceived.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Ixmezo.Utilitarios;
using Xunit;

namespace Ixmezo.Tests
{
    /// <summary>
    /// The scale reader on a pseudo-terminal pair that socat makes: the port setting of the
    /// Bascula row names one end, the test writes the scale's weight line into the other.
    /// </summary>
    public class BasculaTests
    {
        [Fact]
        public void LaLineaDePesoSeLeeDelPuerto()
        {
            // The process id keeps the link names apart between test runs that happen at the same
            // time.
            string puerto = Path.Combine(Path.GetTempPath(), "t_m13_bascula_" + Process.GetCurrentProcess().Id);
            using (Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + puerto + " pty,raw,echo=0,link=" + puerto + "_b") { UseShellExecute = false }))
            {
                try
                {
                    // socat creates the links after it starts, so this waits up to 300 × 100 ms =
                    // 30 s for the second one.
                    for (int i = 0; i < 300 && !File.Exists(puerto + "_b"); i++) Thread.Sleep(100);
                    var recibido = new StringBuilder();
                    var linea = new ManualResetEvent(false);
                    // Text may arrive in pieces, so it is gathered under a lock and the event is
                    // set once the CR LF that ends the line is in.
                    Bascula.Instance.DataReceived += texto => { lock (recibido) { recibido.Append(texto); if (recibido.ToString().Contains("\r\n")) linea.Set(); } };
                    Bascula.Instance.Open(new Ixmezo.Entidades.Bascula { Puerto = puerto, TasaBaudios = 9600, Paridad = "None", BitDatos = 8, BitParada = 1 });

                    using (var balanza = new FileStream(puerto + "_b", FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                    {
                        byte[] trama = Encoding.ASCII.GetBytes("ST,GS,+012345kg\r\n");
                        balanza.Write(trama, 0, trama.Length);
                        balanza.Flush();
                    }

                    // Waits up to 5 s for the whole line.
                    Assert.True(linea.WaitOne(5000));
                    Assert.Equal("ST,GS,+012345kg\r\n", recibido.ToString());
                }
                finally
                {
                    // The finally block runs even when an assert fails, so the port is closed and
                    // socat does not outlive the test.
                    Bascula.Instance.Close();
                    socat.Kill();
                }
            }
        }
    }
}
