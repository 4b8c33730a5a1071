/*
 * Wraps a data-layer failure, and every constructor cancels the open transaction and then
 * disconnects the shared BaseDatos instance, so creating this exception also ends the database
 * work in progress. Only the constructor that takes the original exception alone also reports
 * where that exception was raised.
 */
using System;
using Ixmezo.Mensajes;

namespace Ixmezo.Datos
{ 
    public class BaseDatosException : ApplicationException
    {

        public BaseDatosException(Exception original) : base(original.Message)
        {
            // Passing true makes the trace read file and line data; without symbol files the file
            // name comes back null and the line and column as 0.
            System.Diagnostics.StackTrace Pila = new System.Diagnostics.StackTrace(original, true);
            System.Diagnostics.StackFrame Actual = Pila.GetFrame(0);
            string Archivo = Actual.GetFileName();
            string Metodo = Actual.GetMethod().Name;
            int Linea = Actual.GetFileLineNumber();
            int Columna = Actual.GetFileColumnNumber();

            Mensaje.EnviarError("Archivo: " + Archivo + " Metodo: " + Metodo + " Línea: " + Linea + " Columna: " + Columna);

            // The transaction is cancelled first so that it is ended while its connection is still
            // open.
            Datos.BaseDatos.Get().CancelarTransaccion();
            Datos.BaseDatos.Get().Desconectar();
        }

        public BaseDatosException(string mensaje, Exception original) : base(mensaje, original)
        {
            System.Diagnostics.StackTrace Pila = new System.Diagnostics.StackTrace(original, true);
            System.Diagnostics.StackFrame Actual = Pila.GetFrame(0);
            string Archivo = Actual.GetFileName();
            string Metodo = Actual.GetMethod().Name;
            int Linea = Actual.GetFileLineNumber();
            int Columna = Actual.GetFileColumnNumber();
            string Ubicacion = "Archivo: " + Archivo + " Metodo: " + Metodo + " Línea: " + Linea + " Columna: " + Columna;

            Datos.BaseDatos.Get().CancelarTransaccion();
            Datos.BaseDatos.Get().Desconectar();
        }

        public BaseDatosException(string mensaje) : base(mensaje)
        {
            Datos.BaseDatos.Get().CancelarTransaccion();
            Datos.BaseDatos.Get().Desconectar();
        }
    }
}
