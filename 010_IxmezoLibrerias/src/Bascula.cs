using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace Ixmezo.Utilitarios
{
    /// <summary>
    /// The weighbridge scale on a serial port, one per program. Open takes the port settings of a
    /// Bascula row and starts a reader thread that hands on every piece of text the scale sends
    /// through DataReceived; the weighing forms cut it into frames. The thread reads in a loop
    /// because Mono raises no SerialPort.DataReceived. Where the port is a pseudo-terminal, which
    /// Mono's SerialPort cannot open, the same loop reads the device file.
    /// </summary>
    public class Bascula
    {
        public delegate void EventHandler(string param);

        public event EventHandler StatusChanged;
        public event EventHandler DataReceived;

        private static readonly Bascula _Instance = new Bascula();

        private SerialPort _Puerto;
        private Stream _Lectura;
        private Thread _Lector;

        private Bascula()
        {
        }

        public static Bascula Instance
        {
            get { return _Instance; }
        }

        public void Open(Ixmezo.Entidades.Bascula bascula)
        {
            Detener();
            try
            {
                _Puerto = new SerialPort(bascula.Puerto, bascula.TasaBaudios > 0 ? bascula.TasaBaudios : 9600,
                    string.IsNullOrEmpty(bascula.Paridad) ? Parity.None : (Parity)Enum.Parse(typeof(Parity), bascula.Paridad, true),
                    bascula.BitDatos > 0 ? bascula.BitDatos : 8,
                    bascula.BitParada > 0 ? (StopBits)bascula.BitParada : StopBits.One);
                _Puerto.Handshake = (Handshake)bascula.HandShaking;
                _Puerto.ReadTimeout = 500;
                try
                {
                    _Puerto.Open();
                    _Lectura = _Puerto.BaseStream;
                }
                catch (IOException) when (File.Exists(bascula.Puerto))
                {
                    _Puerto = null;
                    _Lectura = new FileStream(bascula.Puerto, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                }

                Estado("Conectado a " + bascula.Puerto);
                Stream lectura = _Lectura;
                _Lector = new Thread(() => Leer(lectura)) { IsBackground = true, Name = "Bascula" };
                _Lector.Start();
            }
            catch (Exception ex)
            {
                Estado("Error en " + bascula.Puerto + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Stops the reader and lets go of the port and of the forms that listened to it.
        /// </summary>
        public void Close()
        {
            Detener();
            StatusChanged = null;
            DataReceived = null;
        }

        private void Detener()
        {
            Stream lectura = _Lectura;
            _Lectura = null;
            try
            {
                if (_Puerto != null)
                {
                    _Puerto.Close();
                }
                else if (lectura != null)
                {
                    lectura.Close();
                }
            }
            catch (Exception ex)
            {
                Log.Escribir("Bascula: " + ex.Message);
            }
            _Puerto = null;
        }

        private void Leer(Stream lectura)
        {
            byte[] buffer = new byte[256];
            while (lectura == _Lectura)
            {
                int leidos;
                try
                {
                    leidos = lectura.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception ex)
                {
                    if (lectura == _Lectura) Estado("Error de lectura: " + ex.Message);
                    return;
                }
                if (leidos > 0 && lectura == _Lectura)
                {
                    DataReceived?.Invoke(Encoding.ASCII.GetString(buffer, 0, leidos));
                }
                else if (leidos == 0)
                {
                    Thread.Sleep(100);
                }
            }
        }

        private void Estado(string estado)
        {
            Log.Escribir("Bascula: " + estado);
            StatusChanged?.Invoke(estado);
        }
    }
}
