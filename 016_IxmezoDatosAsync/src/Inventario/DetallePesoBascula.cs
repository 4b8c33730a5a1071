/*
 * Reads, deletes and inserts the detail rows tied to one PesoBascula record by calling MySQL
 * stored procedures through Servicios<Ixmezo.Entidades.DetallePesoBascula>. Callers get the
 * instance from Get. Each method then builds its MySqlParameter values and hands them, with a
 * procedure name, to a new Servicios object. Any failure is rethrown as BaseDatosException
 * carrying only the original message, and the class keeps no fields between calls.
 */
namespace Ixmezo.Datos.Async.Inventario
{
    #region Clases

    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using MySql.Data.MySqlClient;

    #endregion

    /// <summary>
    /// Clase datos de DetallePesoBascula
    /// </summary>
    public class DetallePesoBascula
    {
        #region Constructores

        /// <summary>
        /// Método constructor
        /// </summary>
        private DetallePesoBascula() { }

        /// <summary>
        /// Método instanciador
        /// </summary>
        /// <returns>Retorna la clase DetallePesoBascula</returns>
        public static DetallePesoBascula Get()
        {
            // The constructor is private, so other code cannot use new and must come through Get,
            // which returns whatever Singleton<DetallePesoBascula>.Instancia holds.
            return Singleton<DetallePesoBascula>.Instancia;
        }

        #endregion
        /// <summary>
        /// Traer de la tabla DetallePesoBascula por codigo PesoBascula
        /// </summary>
        /// <param name="_PesoBasculaId">Codigo PesoBascula</param>
        /// <returns>Registro DetallePesosBascula</returns>
        public List<Ixmezo.Entidades.DetallePesoBascula> Consultar(int _PesoBasculaId)
        {
            try
            {
                // The full name is required because inside this namespace the bare name
                // DetallePesoBascula resolves to this data class, not to the entity.
                var consulta = new Servicios<Ixmezo.Entidades.DetallePesoBascula>();

                // The PesoBascula id is the only filter sent to spDetallePesoBasculaConsultar.
                var prm = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);

                return consulta.Select("spDetallePesoBasculaConsultar", prm);
            }
            catch (Exception Ex)
            {
                // A failure of any type reaches the caller as BaseDatosException built from the
                // message text alone; every method in this class wraps errors the same way.
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Elimina los registros de la tabla DetallePesoBascula por codigo PesoBascula
        /// </summary>
        /// <param name="_PesoBasculaId">Codigo PesoBascula</param>
        public void Eliminar(int _PesoBasculaId)
        {
            try
            {
                var Elimina = new Servicios<Ixmezo.Entidades.DetallePesoBascula>();

                var prm = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);

                // The delete runs through Servicios.Update with no entity and only the id
                // parameter, so spDetallePesoBasculaEliminar alone decides which rows are removed.
                Elimina.Update("spDetallePesoBasculaEliminar", prm);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Agrega un registro a la tabla DetallePesoBascula
        /// </summary>
        /// <param name="detallePesoBascula">Entidad DetallePesoBascula</param>
        public int Agregar(Ixmezo.Entidades.DetallePesoBascula detallePesoBascula)
        {
            try
            {
                var agrega = new Servicios<Ixmezo.Entidades.DetallePesoBascula>();

                var prm1 = new MySqlParameter("_PesoBasculaId", detallePesoBascula.PesoBasculaId);
                var prm2 = new MySqlParameter("_UnidadMedidaId", detallePesoBascula.PesoBruto);
                var prm3 = new MySqlParameter("_ProductoId", detallePesoBascula.Tara);
                var prm4 = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", detallePesoBascula.PesoNeto);               
                var prm5 = new MySqlParameter("_ImpuestoValorAgregadoId", detallePesoBascula.Quintales);

                // The entity goes along with the five parameters, and the int returned by Insert
                // is handed straight back to the caller.
                return agrega.Insert("spDetallePesoBasculaAgregar", detallePesoBascula, prm1, prm2, prm3, prm4,prm5);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
