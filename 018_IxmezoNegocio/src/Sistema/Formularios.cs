using System.Collections.Generic;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Sistema
{
    using System;
    using Entorno;
    using Ixmezo.Clases;

    /// <summary>
    /// Clase para acceder a todos los datos del "Formulario".
    /// </summary>
    public class Formularios
    {
        /// <summary>
        /// Constructor privado de la clase.
        /// </summary>
        private Formularios()
        {
        }

        /// <summary>
        /// Método que devuelve una instancia a la clase.
        /// </summary>
        /// <returns>Una instancia a la clase "Formularios".</returns>
        public static Formularios Get()
        {
            // Every call returns the same shared instance, so this class must keep no per-call
            // state.
            return Singleton<Formularios>.Instancia;
        }

        /// <summary>
        /// Método para obtener un formulario
        /// </summary>
        public List<Formulario> Consultar(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Formularios.Get().Consultar(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
        /// <summary>
        /// Método para obtener un formulario
        /// </summary>
        public Formulario Consultar(int FormularioId)
        {
            try
            {
                // Only the first row is returned; an empty result throws inside the try and
                // reaches the caller as a NegocioException.
                return Ixmezo.Datos.Async.Sistema.Formularios.Get().Consultar(FormularioId)[0];
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Método que agregar formularios
        /// </summary>
        public int Agregar(string codigo, string nombre)
        {
            try
            {
                // The transaction is opened before the duplicate check so the check and the insert
                // run as one unit; the returned flag is handed back to ConfirmarTransaccion.
                bool bandera = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.AGREGAR, 
                    Constantes.PERMISOS.AGREGAR);
                Formulario formulario = new Formulario();
                // Goes through the business Consultar, so a data-layer failure here also reaches
                // the caller as a NegocioException.
                List<Formulario> formularios = Get().Consultar(codigo);
                // A code is accepted only when no saved screen already uses it; any match, even
                // one, rejects the insert.
                if (formularios.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }

                formulario.Codigo = codigo;
                formulario.Nombre = nombre;
                int id = Ixmezo.Datos.Async.Sistema.Formularios.Get().Agregar(formulario);

                // Confirmation is only reached after a successful insert; on a thrown error
                // control skips straight to the catch.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(bandera);
                return id;
            }
            catch (Exception ex)
            {
                // Every failure, including the duplicate-code rejection, is rethrown as a
                // NegocioException carrying only the message text.
                throw new NegocioException(ex.Message);
            }
        }
    }
}
