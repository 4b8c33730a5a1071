using Ixmezo.Datos.Sistema;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Sistema
{
    using System;
    using Ixmezo.Clases;

    /// <summary>
    /// Clase para acceder a los datos del detalle del rol.
    /// </summary>
    public class DetalleRol
    {
        /// <summary>
        /// Constructor privado de la clase.
        /// </summary>
        private DetalleRol()
        {
        }

        /// <summary>
        /// Método que devuelve una instancia a la clase.
        /// </summary>
        /// <returns>Una instancia a la clase DetalleRol.</returns>
        public static DetalleRol Get()
        {
            // Single shared instance for every caller, so the class holds no state between calls.
            return Singleton<DetalleRol>.Instancia;
        }



        #region Métodos



        #region Consultar

        /// <summary>
        /// Método que consulta en la base de datos el "detalle del rol" según el perfil pasado como parámetro.
        /// </summary>
        /// <param name="rolId">El identificador del perfil que contenga el detalle.</param>
        /// <returns>Una lista de "Detalles del Rol".</returns>
        /// <exception cref="NegocioException">Sucede cuando no se cumple la regla de negocio correspondiente.</exception>
        public List<Ixmezo.Entidades.DetalleRol> ConsultarPorRol(int rolId)
        {
            try
            {
                // Passes the role identifier straight through with no range check; an empty list
                // is returned as given by the data layer.
                return Ixmezo.Datos.Async.Sistema.DetalleRol.Get().ConsultarPorRol(rolId);
            }
            catch (Exception ex)
            {
                // Every data-layer failure is turned into a NegocioException with only the
                // original message.
                throw new NegocioException(ex.Message);
            }
        }

        
        #endregion

        #endregion
    }
}
