/*
 * Shows status, error, warning and info text on WinForms ToolStripLabels that the host hands in,
 * and forwards errors to a remote log. The Enviar methods write the label text. Error, warning and
 * info messages share one memory, Variables.Mensaje. A new message is skipped when Comparar says
 * it matches the last one, so a repeat does not overwrite the labels. Error text is also sent to
 * Registros.Enviar on a background worker, so the HTTP call does not block the UI thread.
 */
using Ixmezo.Entorno;
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Ixmezo.Mensajes
{
    public static class Mensaje
    {
        /// <summary>
        /// Each label starts as a detached instance, so writing text before the host assigns its
        /// real label does nothing visible and does not throw.
        /// </summary>
        public static ToolStripLabel EstadoConexion = new ToolStripLabel();
        public static ToolStripLabel Salida = new ToolStripLabel();
        public static ToolStripLabel Error = new ToolStripLabel();
        public static ToolStripLabel Advertencia = new ToolStripLabel();
        public static ToolStripLabel Display = new ToolStripLabel();
        public static ToolStripLabel Cambio = new ToolStripLabel();
        public static ToolStripLabel Message = new ToolStripLabel();

        /// <summary>
        /// One shared worker runs at most one log send at a time.
        /// </summary>
        private static BackgroundWorker bkgWorker = new BackgroundWorker();

        /// <summary>
        /// This runs on a thread-pool thread, and any exception is swallowed so a failed send
        /// cannot reach the UI.
        /// </summary>
        private static void bkgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Sends the error text that was handed to the worker when it was started.
                Registros.Enviar("Error", e.Argument as string);
            }
            catch (Exception) { }
        }

        private static void bkgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        public static void EnviarError(string error)
        {
            // This compares against the last error, warning or info message, whichever came most
            // recently.
            if (!Mensaje.Comparar(Variables.Mensaje, error))
            {
                // If the label was assigned null, nothing is shown or sent, but the text is still
                // remembered below.
                if (Error != null)
                {
                    Error.Text = error;

                    try
                    {
                        // Removing both handlers before adding them keeps exactly one
                        // subscription, however many errors are sent.
                        bkgWorker.DoWork -= new DoWorkEventHandler(bkgWorker_DoWork);
                        bkgWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(bkgWorker_RunWorkerCompleted);
                        bkgWorker.DoWork += new DoWorkEventHandler(bkgWorker_DoWork);
                        bkgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bkgWorker_RunWorkerCompleted);
                        // While an earlier send is still running, RunWorkerAsync throws
                        // InvalidOperationException and the catch drops this send. The label has
                        // already been updated.
                        bkgWorker.RunWorkerAsync(error);
                    }
                    catch { }
                }

                Variables.Mensaje = error;
            }
        }

        public static void EnviarAdvertencia(string advertencia)
        {
            if (!Mensaje.Comparar(Variables.Mensaje, advertencia))
            {
                if (advertencia != null)
                    Advertencia.Text = advertencia;

                // A null warning is still stored, because Comparar returns false for null and the
                // block is entered.
                Variables.Mensaje = advertencia;
            }
        }

        public static void EnviarDisplay(string display)
        {
            if (display != null)
                Display.Text = display;
        }

        public static void EnviarCambio(string cambio)
        {
            if (cambio != null)
                Cambio.Text = cambio;
        }

        public static void EnviarMensaje(string info)
        {
            if (!Mensaje.Comparar(Variables.Mensaje, info))
            {
                if (info != null)
                    Message.Text = info;

                Variables.Mensaje = info;
            }
        }

        public static void EnviarSalida(string mensaje)
        {
            if (mensaje != null)
                Salida.Text = "mensaje@" + mensaje;
        }

        public static void EnviarSalida(string mensaje1, string mensaje2)
        {
            if (mensaje1 != null && mensaje2 != null)
                Salida.Text = "mensaje@" + mensaje1 + " : " + mensaje2;
        }

        /// <summary>
        /// The messages are taken to be '#'-separated and only the second field is compared. For
        /// example, "E#101#a" and "W#101#b" give "101" == "101", which is true.
        /// </summary>
        public static bool Comparar(string mensaje1, string mensaje2)
        {
            bool iguales = false;

            try
            {
                // Null or empty input never counts as equal, so it always passes the duplicate
                // check in the callers.
                if (string.IsNullOrEmpty(mensaje1) || string.IsNullOrEmpty(mensaje2))
                    return false;

                String[] aMensaje1 = mensaje1.Split('#');
                String[] aMensaje2 = mensaje2.Split('#');

                if (aMensaje1.Length == 0 || aMensaje2.Length == 0)
                    return false;

                // Text without a '#' splits into one element, so index 1 throws and the catch
                // returns false.
                if (aMensaje1[1] == aMensaje2[1])
                {
                    iguales = true;
                }

                return iguales;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// These assignments replace the default labels, so later Enviar calls write into the
        /// host's controls.
        /// </summary>
        public static void AsignarObjectoError(ToolStripLabel oObjetoError)
        {
            Error = oObjetoError;
        }

        public static void AsignarObjectoAdvertencia(ToolStripLabel oObjetoAdvertencia)
        {
            Advertencia = oObjetoAdvertencia;
        }

        public static void AsignarObjectoDisplay(ToolStripLabel oObjetoDisplay)
        {
            Display = oObjetoDisplay;
        }

        public static void AsignarObjectoInfo(ToolStripLabel oObjetoInfo)
        {
            Message = oObjetoInfo;
        }
    }
}
