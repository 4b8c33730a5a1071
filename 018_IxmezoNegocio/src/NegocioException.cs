/*
 * Turns a business-layer failure into an exception whose constructor cleans up shared state and
 * reports the error. Each constructor cancels the current database transaction, disconnects,
 * clears three global flags, builds a timestamp prefix, writes the message to the log and, in a
 * WinForms app with messaging turned on, also sends it as an error message. The constructor taking
 * an Exception reuses its message and reads the first stack frame for location details. The
 * constructor taking a string also stores that text in a static field.
 */
using Ixmezo.Entorno;
using Ixmezo.Utilitarios;
using Ixmezo.Datos;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Sistema;
using System;
using System.Diagnostics;
using BaseDatos = Ixmezo.Datos.BaseDatos;

namespace Ixmezo.Negocio
{
    /// <summary>
    /// Clase NegocioException.
    /// </summary>
    public class NegocioException : ApplicationException
    {
        private static readonly string Texto = "";

        /// <summary>
        /// Static, so it is shared by every instance and holds the text of the most recent
        /// string-constructed exception.
        /// </summary>
        private static string Mensaje = Texto;

        /// <summary>
        /// Método constructor de la capa negocio NegocioException.
        /// </summary>
        /// <param name="original">Variable de tipo Exception.</param>
        public NegocioException(Exception original)
            : base(original.Message)
        {
            // Frame 0 with file info requested; without debug symbols the file name is null and
            // the line and column are 0.
            StackTrace stackTrace = new StackTrace(original, true);
            StackFrame stackFrame = stackTrace.GetFrame(0);
            string sArchivo = stackFrame.GetFileName();
            string sMetodo = stackFrame.GetMethod().Name;
            int sLinea = stackFrame.GetFileLineNumber();
            int sColumna = stackFrame.GetFileColumnNumber();
            string sLocalizacion = "Archivo: " + sArchivo + " Metodo: " + sMetodo + " Línea: " + sLinea + " Columna: " + sColumna;

            // The transaction is cancelled before disconnecting so pending work is rolled back on
            // the still-open connection.
            BaseDatos.Get().CancelarTransaccion();
            BaseDatos.Get().Desconectar();

            Variables.Forzar = false;
            Variables.Opcional = false;
            Variables.TransformacionProductos = false;

            string fecha = null;
            string informacion = "Información: (000)-0000000000, soporte@empresa.example.";

            // Server time is used when the connection reports valid; otherwise the local machine
            // clock is used.
            if (BaseDatos.Get().ConexionValida)
            {
                fecha = "[Fecha del servidor: " + Sistema.DateTime.Get().FechaHora() + "] #";
            }
            else
            {
                fecha = "[Fecha de equipo local: " + System.DateTime.Now.ToString() + "] #";
            }

            Log.Escribir(fecha + " " + original.Message + " " + informacion);

            // ToUpper makes the application-type check case-insensitive.
            if (Variables.TipoAplicacion.ToUpper().Equals("WINFORMS") && (Variables.EnviarMensaje.Equals(true)))
            {
                Ixmezo.Mensajes.Mensaje.EnviarError(fecha + " " + original.Message + " " + informacion);
            }
        }

        /// <summary>
        /// Método constructor de la capa negocio NegocioException.
        /// </summary>
        /// <param name="mensaje">Variable de tipo string.</param>
        public NegocioException(string mensaje)
            : base(mensaje)
        {
            Mensaje = mensaje;

            BaseDatos.Get().CancelarTransaccion();
            BaseDatos.Get().Desconectar();

            Variables.Forzar = false;
            Variables.Opcional = false;
            Variables.TransformacionProductos = false;

            string fecha = null;
            string informacion = "Información: (000)-0000000000, soporte@empresa.example.";

            // A database name of "root", in any letter case, also forces local time even with a
            // valid connection.
            if (BaseDatos.Get().ConexionValida && !Variables.BaseDatos.ToLower().Equals("root"))
            {
                fecha = "[Fecha del servidor: " + Sistema.DateTime.Get().FechaHora() + "] #";
            }
            else
            {
                fecha = "[Fecha de equipo local: " + System.DateTime.Now.ToString() + "] #";
            }

            Log.Escribir(fecha + " " + mensaje + " " + informacion);

            if (Variables.TipoAplicacion.ToUpper().Equals("WINFORMS") && (Variables.EnviarMensaje.Equals(true)))
            {
                Ixmezo.Mensajes.Mensaje.EnviarError(fecha + " " + mensaje + " " + informacion);
            }
        }
    }
}
