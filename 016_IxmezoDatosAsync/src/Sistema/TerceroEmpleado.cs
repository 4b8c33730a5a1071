/*
 * Handles the employee role of a tercero. It lists employee records by record id, by code or by
 * tercero id, and adds, changes or removes them through one stored procedure per method. Each
 * method builds MySqlParameter values, calls a new Servicios<Ixmezo.Entidades.TerceroEmpleado>,
 * and turns any failure into BaseDatosException carrying only the original message. The entity is
 * written with its full namespace because the unqualified name would resolve to this class.
 */
namespace Ixmezo.Datos.Async.Sistema
{
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using Ixmezo.Entidades;

    /// <summary>
    /// Has no fields; the instance from Get only groups the calls and keeps no state between them.
    /// </summary>
    public class TerceroEmpleado
    {
        private TerceroEmpleado()
        {
        }

        public static TerceroEmpleado Get()
        {
            return Singleton<TerceroEmpleado>.Instancia;
        }

        /// <summary>
        /// One of three lookups that share the same shape and differ only in key: record id here, a
        /// string code in ConsultarPorCodigo, and tercero id in ConsultarPorTercero. Each returns a
        /// list.
        /// </summary>
        public List<Ixmezo.Entidades.TerceroEmpleado> Consultar(int _TerceroEmpleadoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroEmpleado> servicio = new Servicios<Ixmezo.Entidades.TerceroEmpleado>();
                MySqlParameter TerceroEmpleadoId = new MySqlParameter("_TerceroEmpleadoId", _TerceroEmpleadoId);
                return servicio.Select("spTerceroEmpleadoConsultar", TerceroEmpleadoId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The code is sent as a string exactly as given, so matching rules such as case or padding
        /// are decided by the procedure.
        /// </summary>
        public List<Ixmezo.Entidades.TerceroEmpleado> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroEmpleado> servicio = new Servicios<Ixmezo.Entidades.TerceroEmpleado>();
                MySqlParameter Codigo = new MySqlParameter("_Codigo", _Codigo);
                return servicio.Select("spTerceroEmpleadoConsultarPorCodigo", Codigo);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.TerceroEmpleado> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroEmpleado> servicio = new Servicios<Ixmezo.Entidades.TerceroEmpleado>();
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                return servicio.Select("spTerceroEmpleadoConsultarPorTercero", TerceroId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the record id, code and hourly cost, together with the entity, to Update; the
        /// tercero link is not among the parameters.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.TerceroEmpleado terceroEmpleado)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroEmpleado> servicio = new Servicios<Ixmezo.Entidades.TerceroEmpleado>();
                MySqlParameter _TerceroVendedorId = new MySqlParameter("_TerceroVendedorId", terceroEmpleado.TerceroEmpleadoId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", terceroEmpleado.Codigo);
                // CostoHora goes out as the entity's value, and MySqlParameter infers the MySQL
                // type from its CLR type.
                MySqlParameter _CostoHora = new MySqlParameter("_CostoHora", terceroEmpleado.CostoHora);
                servicio.Update("spTercerosEmpleadosModificar", terceroEmpleado, _TerceroVendedorId, _Codigo, _CostoHora);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Links the new employee to its tercero with _TerceroId and sends code and hourly cost;
        /// the int from Insert is returned unchanged.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.TerceroEmpleado terceroEmpleado)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroEmpleado> servicio = new Servicios<Ixmezo.Entidades.TerceroEmpleado>();
                MySqlParameter _TerceroId = new MySqlParameter("_TerceroId", terceroEmpleado.TerceroId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", terceroEmpleado.Codigo);
                MySqlParameter _CostoHora = new MySqlParameter("_CostoHora", terceroEmpleado.CostoHora);
                return servicio.Insert("spTercerosEmpleadosAgregar", terceroEmpleado, _TerceroId, _Codigo, _CostoHora);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Deletes by tercero id rather than by employee record id, the same key that
        /// ConsultarPorTercero uses.
        /// </summary>
        public void Eliminar(int _TerceroId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroEmpleado> servicio = new Servicios<Ixmezo.Entidades.TerceroEmpleado>();
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                servicio.Execute("spTercerosEmpleadosEliminar", TerceroId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
