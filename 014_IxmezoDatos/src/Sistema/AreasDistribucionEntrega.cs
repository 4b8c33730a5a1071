/*
 * Wraps the stored procedures for delivery distribution areas behind one shared instance that Get
 * returns. Apart from CodigoSugerido, each method follows the same path: it builds a fresh
 * Servicios for the area entity, binds its arguments as named MySqlParameters and runs one
 * procedure. The result is a list, the Int32 from Insert, or nothing. CodigoSugerido skips
 * Servicios and asks BaseDatos for a single integer. The class keeps no fields, so calls need no
 * particular order, and each method rethrows any failure as a BaseDatosException that carries only
 * the original message.
 */
namespace Ixmezo.Datos.Sistema
{
    using System;
    using System.Collections.Generic;
    using Ixmezo.Datos;
    using MySql.Data.MySqlClient;
    using Ixmezo.Entidades;


    /// <summary>
    /// CLASE DE DATOS DE AreasDistribucionEntrega
    /// </summary>
    public class AreasDistribucionEntrega
    {

        #region Constructores

        /// <summary>
        /// The constructor is private, so code outside the class cannot create its own copies and
        /// has to go through Get.
        /// </summary>
        private AreasDistribucionEntrega()
        {
        }

        /// <summary>
        /// Devuelve una instancia única de la clase AreasDistribucionEntrega
        /// </summary>
        /// <returns></returns>
        public static AreasDistribucionEntrega Get()
        {
            // Returns the instance that Singleton holds for this type. The class has no fields, so
            // callers who share that one object carry no state from one call to the next.
            return Singleton<Ixmezo.Datos.Sistema.AreasDistribucionEntrega>.Instancia;
        }
        #endregion

        #region Metodos Públicos


        /// <summary>
        /// Obtiene una lista de Areas
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Entidades.AreaDistribucionEntrega> ConsultarOrdenCodigo(int _CiudadId)
        {
            // Any exception raised while building the service or the parameter, or while running
            // the procedure, lands in the catch below.
            try
            {

                // A new Servicios is created on every call, so at this level nothing from one
                // query is reused by the next.
                Servicios<Ixmezo.Entidades.AreaDistribucionEntrega> dt = new Servicios<Ixmezo.Entidades.AreaDistribucionEntrega>();
                // The int goes into the parameter as it is. Zero or a negative city id is not
                // checked here and is left to the procedure.
                MySqlParameter parCiudadId = new MySqlParameter("_CiudadId", _CiudadId);

                // This method differs from ConsultarOrdenNombre only in the procedure it names.
                // Any ordering of the rows therefore comes from the database, not from C# code
                // here.
                return dt.Select("spAreasDistribucionEntregaConsultarOrdenCodigo", parCiudadId);
            }

            catch (Exception ex)
            {
                // The new BaseDatosException is built from ex.Message alone. A caller therefore
                // sees this type instead of the MySqlException or other original type, and has to
                // catch BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene una lista de Areas
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Entidades.AreaDistribucionEntrega> ConsultarOrdenNombre(int _CiudadId)
        {
            try
            {

                Servicios<Ixmezo.Entidades.AreaDistribucionEntrega> dt = new Servicios<Ixmezo.Entidades.AreaDistribucionEntrega>();
                MySqlParameter parCiudadId = new MySqlParameter("_CiudadId", _CiudadId);

                // Uses the same city filter as ConsultarOrdenCodigo; only the procedure name
                // changes.
                return dt.Select("spAreasDistribucionEntregaConsultarOrdenNombre", parCiudadId);
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene una lista de Áreas de Distribución
        /// </summary>
        /// <returns></returns>
        public List<Ixmezo.Entidades.AreaDistribucionEntrega> ConsultarTodas()
        {
            try
            {
                Servicios<Ixmezo.Entidades.AreaDistribucionEntrega> dt = new Servicios<Ixmezo.Entidades.AreaDistribucionEntrega>();
                // No parameters are bound, so the whole result of the procedure comes back in one
                // list.
                return dt.Select("spAreasDistribucionEntregaConsultarTodas");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }



        /// <summary>
        /// Obtiene la información de una área de distribución
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public List<AreaDistribucionEntrega> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.AreaDistribucionEntrega> dt = new Servicios<Ixmezo.Entidades.AreaDistribucionEntrega>();
                // The code is passed as a string, so leading zeros or letters in a code are kept.
                // It is not trimmed or validated here.
                MySqlParameter parCodigo = new MySqlParameter("_Codigo", codigo);

                // Even a lookup by one code yields a List. Callers must check Count themselves,
                // treating zero rows as not found and choosing which element to use when there are
                // several.
                return dt.Select("spAreasDistribucionEntregaConsultarPorCodigo", parCodigo);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Obtiene la información de un área de distribución
        /// </summary>
        /// <param name="AreaDistribucionEntregaId"></param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.AreaDistribucionEntrega> Consultar(int AreaDistribucionEntregaId)
        {
            try
            {

                Servicios<Ixmezo.Entidades.AreaDistribucionEntrega> dt = new Servicios<Ixmezo.Entidades.AreaDistribucionEntrega>();
                MySqlParameter parAreaDistribucionEntregaId = new MySqlParameter("_AreaDistribucionEntregaId", AreaDistribucionEntregaId);

                // A lookup by id also returns a list rather than a single entity, just like
                // ConsultarPorCodigo.
                return dt.Select("spAreasDistribucionEntregaConsultar", parAreaDistribucionEntregaId);
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene las áreas de distribución de un cantón específico
        /// </summary>
        /// <param name="_CantonId"></param>
        /// <returns></returns>
        public List<AreaDistribucionEntrega> ConsultarPorCanton(int _CantonId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.AreaDistribucionEntrega> dt = new Servicios<Ixmezo.Entidades.AreaDistribucionEntrega>();
                MySqlParameter parCiudadId = new MySqlParameter("_CiudadId", _CantonId);

                // Uses the same Select path as the city queries and differs only in the procedure
                // it calls.
                return dt.Select("spAreasDistribucionEntregaConsultarPorCanton", parCiudadId);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Obtiene el código sugerido
        /// </summary>
        /// <returns></returns>
        public int CodigoSugerido()
        {
            try
            {
                // Skips Servicios and goes straight to the shared BaseDatos instance for one
                // integer. The value is whatever the procedure computes, and this method writes
                // nothing.
                return Datos.BaseDatos.Get().ExecuteScalarInteger("spAreasDistribucionEntregaConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Inserta una área de distribución de entrega y devuelve el ID generado
        /// </summary>
        /// <param name="areaDistribucionEntrega"></param>
        /// <returns></returns>
        public Int32 Agregar(AreaDistribucionEntrega areaDistribucionEntrega)
        {
            try
            {
                // var infers Servicios<AreaDistribucionEntrega>, the entity type. The bare name
                // resolves without qualification because this class's own name is the plural
                // AreasDistribucionEntrega.
                var dt = new Servicios<AreaDistribucionEntrega>();

                MySqlParameter parCantonId = new MySqlParameter("_CantonId", areaDistribucionEntrega.CantonId);
                MySqlParameter parCodigo = new MySqlParameter("_Codigo", areaDistribucionEntrega.Codigo);
                MySqlParameter parNombre = new MySqlParameter("_Nombre", areaDistribucionEntrega.Nombre);

                // The entity is passed to Insert along with the three values taken from it. The
                // Int32 that Insert returns comes straight back as this method's result. No id
                // parameter is bound here, unlike in Modificar.
                return dt.Insert("spAreasDistribucionEntregaAgregar", areaDistribucionEntrega, parCantonId, parCodigo, parNombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica un área de distribución
        /// </summary>
        /// <param name="areaDistribucionEntrega"></param>
        public void Modificar(AreaDistribucionEntrega areaDistribucionEntrega)
        {
            try
            {
                var dt = new Servicios<AreaDistribucionEntrega>();

                // Binds the area's id first, followed by the same three fields that Agregar sends,
                // in the same order.
                MySqlParameter parAreasDistribucionEntregaId = new MySqlParameter("_AreaDistribucionEntregaId", areaDistribucionEntrega.AreaDistribucionEntregaId);
                MySqlParameter parCantonId = new MySqlParameter("_CantonId", areaDistribucionEntrega.CantonId);
                MySqlParameter parCodigo = new MySqlParameter("_Codigo", areaDistribucionEntrega.Codigo);
                MySqlParameter parNombre = new MySqlParameter("_Nombre", areaDistribucionEntrega.Nombre);


                // The entity object is passed to Update as well. Nothing from Update is used, and
                // the method returns void.
                dt.Update("spAreasDistribucionEntregaModificar", areaDistribucionEntrega, parAreasDistribucionEntregaId, parCantonId, parCodigo, parNombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Elimina un área de distribución en base a su identificador {provinciaId}
        /// </summary>
        /// <param name="provinciaId"></param>
        public void Eliminar(int provinciaId)
        {
            try
            {
                var dt = new Servicios<AreaDistribucionEntrega>();
                MySqlParameter parProvinciaId = new MySqlParameter("_AreaDistribucionEntregaId", provinciaId);
                // Execute runs the delete procedure with only the id. Nothing is returned, so a
                // caller cannot tell from here whether a row was removed.
                dt.Execute("spAreasDistribucionEntregaEliminar", parProvinciaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
