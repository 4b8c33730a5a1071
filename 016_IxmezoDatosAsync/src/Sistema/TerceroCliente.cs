/*
 * Handles the customer role of a tercero against the database. It reads a receivable balance as a
 * decimal, lists customer records by their own id or by tercero id, and adds, changes or removes
 * them with one stored procedure call per method. Every method builds MySqlParameter values, calls
 * Servicios<Ixmezo.Entidades.TerceroCliente> or BaseDatos, and rethrows any failure as
 * BaseDatosException carrying only the message. Inside this namespace an unqualified
 * TerceroCliente would resolve to this class, so the entity is always written with its full
 * namespace. Instances come only through Get, because the constructor is private.
 */
namespace Ixmezo.Datos.Async.Sistema
{
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using Ixmezo.Entidades;

    /// <summary>
    /// Has no fields; each call builds its own parameters and service object, so the shared
    /// instance holds nothing between calls.
    /// </summary>
    public class TerceroCliente
    {
        private TerceroCliente()
        {
        }

        public static TerceroCliente Get()
        {
            return Singleton<TerceroCliente>.Instancia;
        }

        /// <summary>
        /// Reads one decimal scalar through BaseDatos rather than mapping rows. The three arguments
        /// go out as _EstablecimientoId, _TerceroId and _Fecha, so the balance is for one
        /// establishment and one tercero as of the given date.
        /// </summary>
        public decimal ConsultarSaldoCuentasPorCobrar(int _EstablecimientoId, int _TerceroId, System.DateTime _Fecha)
        {
            try
            {
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter Fecha = new MySqlParameter("_Fecha", _Fecha);
                return BaseDatos.Get().ExecuteScalarDecimal("spTercerosClientesConsultarSaldoCuentasPorCobrar", EstablecimientoId, TerceroId, Fecha);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Links the new row to its tercero with _TerceroId and sends seven customer settings along
        /// with the entity; the int from Insert is returned unchanged.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.TerceroCliente terceroCliente)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroCliente> servicio = new Servicios<Ixmezo.Entidades.TerceroCliente>();

                MySqlParameter _TerceroId = new MySqlParameter("_TerceroId", terceroCliente.TerceroId);
                MySqlParameter _ListaVentaId = new MySqlParameter("_ListaVentaId", terceroCliente.ListaVentaId);
                MySqlParameter _FormaPagoId = new MySqlParameter("_FormaPagoId", terceroCliente.FormaPagoId);
                MySqlParameter _VendedorId = new MySqlParameter("_VendedorId", terceroCliente.VendedorId);
                MySqlParameter _ZonaVentaId = new MySqlParameter("_ZonaVentaId", terceroCliente.ZonaVentaId);
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", terceroCliente.CuentaContableId);
                // MaximoCredito and PorcentajeInteresMora are passed as the entity's values, and
                // MySqlParameter infers the MySQL type from the CLR type of each value.
                MySqlParameter _MaximoCredito = new MySqlParameter("_MaximoCredito", terceroCliente.MaximoCredito);
                MySqlParameter _PorcentajeInteresMora = new MySqlParameter("_PorcentajeInteresMora", terceroCliente.PorcentajeInteresMora);

                return servicio.Insert("spTercerosClientesAgregar", terceroCliente, _TerceroId, _ListaVentaId, _FormaPagoId, _VendedorId, _ZonaVentaId, _CuentaContableId, _MaximoCredito, _PorcentajeInteresMora);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Looks up by customer record id, whereas ConsultarIdTercero below looks up by tercero id;
        /// passing one kind of id to the other method queries the wrong key.
        /// </summary>
        public List<Ixmezo.Entidades.TerceroCliente> Consultar(int _TerceroClienteId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroCliente> servicio = new Servicios<Ixmezo.Entidades.TerceroCliente>();
                MySqlParameter TerceroClienteId = new MySqlParameter("_TerceroClienteId", _TerceroClienteId);
                return servicio.Select("spTerceroClienteConsultar", TerceroClienteId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns a list keyed by the tercero, so the caller reads the customer record for a given
        /// tercero from that list.
        /// </summary>
        public List<Ixmezo.Entidades.TerceroCliente> ConsultarIdTercero(int _TerceroId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroCliente> servicio = new Servicios<Ixmezo.Entidades.TerceroCliente>();
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                return servicio.Select("spTerceroClienteConsultarPorTercero", TerceroId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Deletes by tercero id, not by customer record id, so the argument is the id given to
        /// ConsultarIdTercero, not the one given to Consultar.
        /// </summary>
        public void Eliminar(int _TerceroId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroCliente> servicio = new Servicios<Ixmezo.Entidades.TerceroCliente>();
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                servicio.Execute("spTercerosClientesEliminar", TerceroId);
            }
            catch (System.Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void Modificar(Ixmezo.Entidades.TerceroCliente terceroCliente)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TerceroCliente> servicio = new Servicios<Ixmezo.Entidades.TerceroCliente>();

                // Modificar sends _TerceroClienteId in place of the _TerceroId that Agregar sends,
                // identifying the row by its own id; the remaining seven parameters match Agregar
                // name for name.
                MySqlParameter _TerceroClienteId = new MySqlParameter("_TerceroClienteId", terceroCliente.TerceroClienteId);
                MySqlParameter _ListaVentaId = new MySqlParameter("_ListaVentaId", terceroCliente.ListaVentaId);
                MySqlParameter _FormaPagoId = new MySqlParameter("_FormaPagoId", terceroCliente.FormaPagoId);
                MySqlParameter _VendedorId = new MySqlParameter("_VendedorId", terceroCliente.VendedorId);
                MySqlParameter _ZonaVentaId = new MySqlParameter("_ZonaVentaId", terceroCliente.ZonaVentaId);
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", terceroCliente.CuentaContableId);
                MySqlParameter _MaximoCredito = new MySqlParameter("_MaximoCredito", terceroCliente.MaximoCredito);
                MySqlParameter _PorcentajeInteresMora = new MySqlParameter("_PorcentajeInteresMora", terceroCliente.PorcentajeInteresMora);
                // The entity and all eight parameters go to Update together; the method returns
                // nothing, so failures surface only as the exception below.
                servicio.Update("spTercerosClientesModificar", terceroCliente, _TerceroClienteId, _ListaVentaId, _FormaPagoId, _VendedorId, _ZonaVentaId, _CuentaContableId, _MaximoCredito, _PorcentajeInteresMora);
            }
            catch (System.Exception e)
            {
                // Only the message survives; the original exception type and stack trace are not
                // passed on.
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
