/*
 * Data access for DetalleRetencionImpuestoRenta rows. It lists and deletes all rows under one
 * RetencionImpuesto, inserts one row from an Entidades object, and updates the CajasBanano figures
 * of a single row found by its own id. Through the two aliases, reads return the Clases type and
 * inserts take the Entidades type. Each method makes one stored procedure call through a fresh
 * Servicios object, and any failure is rethrown as BaseDatosException with only the original
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Compras
{
    using Persistencia = Ixmezo.Clases;
    using Entidades = Ixmezo.Entidades;

    public class DetalleRetencionImpuestoRenta
    {
        private DetalleRetencionImpuestoRenta()
        { }

        public static DetalleRetencionImpuestoRenta Get()
        {
            return Singleton<DetalleRetencionImpuestoRenta>.Instancia;
        }

        /// <summary>
        /// Keyed by the parent _RetencionImpuestoId, the same key that Eliminar uses.
        /// </summary>
        public List<Persistencia.DetalleRetencionImpuestoRenta> Consultar
        (int _RetencionImpuestoId)
        {
            try
            {
                Servicios<Persistencia.DetalleRetencionImpuestoRenta> objServicio =
                new Servicios<Persistencia.DetalleRetencionImpuestoRenta>();

                var prm = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);

                return objServicio.Select("spDetalleRetencionImpuestoRentaConsultar", prm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException( ex.Message);
            }
        }

        /// <summary>
        /// Mirrors the IVA detail insert but carries a ConceptoRetencionImpuestoRentaId in place of
        /// a percentage id; Monto, Porcentaje and Valor arrive already computed by the caller.
        /// </summary>
        public int Agregar(Entidades.DetalleRetencionImpuestoRenta detalleRetencionImpuestoRenta)
        {
            try
            {
                Servicios<Entidades.DetalleRetencionImpuestoRenta> objServicio =
                new Servicios<Entidades.DetalleRetencionImpuestoRenta>();

                var prm1 = new MySqlParameter("_RetencionImpuestoId", detalleRetencionImpuestoRenta.RetencionImpuestoId);
                var prm2 = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", detalleRetencionImpuestoRenta.ConceptoRetencionImpuestoRentaId);
                var prm3 = new MySqlParameter("_Monto", detalleRetencionImpuestoRenta.Monto);
                var prm4 = new MySqlParameter("_Porcentaje", detalleRetencionImpuestoRenta.Porcentaje);
                var prm5 = new MySqlParameter("_Valor", detalleRetencionImpuestoRenta.Valor);

                return objServicio.Insert("spDetalleRetencionImpuestoRentaAgregar", detalleRetencionImpuestoRenta, prm1, prm2, prm3, prm4
                    , prm5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException( ex.Message);
            }
        }


        /// <summary>
        /// Deletes by the parent _RetencionImpuestoId rather than by a row id, unlike
        /// ModificarCajasBanano, which targets a single row.
        /// </summary>
        public void Eliminar(int _RetencionImpuestoId)
        {
            try
            {
                Servicios<Persistencia.DetalleRetencionImpuestoRenta> objServicio =
                new Servicios<Persistencia.DetalleRetencionImpuestoRenta>();

                var prm = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);

                objServicio.Execute("spDetalleRetencionImpuestoRentaEliminar", prm);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException( ex.Message);
            }
        }


        /// <summary>
        /// Targets one row by _DetalleRetencionImpuestoRentaId; both amounts are sent as given,
        /// with no product of quantity and price computed here.
        /// </summary>
        public void ModificarCajasBanano(int _DetalleRetencionImpuestoRentaId, decimal _CantidadCajasBanao, decimal _PrecioCajasBanano)
        {
            try
            {
                Servicios<Persistencia.DetalleRetencionImpuestoRenta> objServicio =
                 new Servicios<Persistencia.DetalleRetencionImpuestoRenta>();

                var prm = new MySqlParameter("_DetalleRetencionImpuestoRentaId", _DetalleRetencionImpuestoRentaId);
                // The parameter name is sent exactly as spelled, _CantidadCajasBanao, so it has to
                // line up with the name that the procedure expects.
                var _CantidadCajasBanaoPrm = new MySqlParameter("_CantidadCajasBanao", _CantidadCajasBanao);
                var _PrecioCajasBananoPrm = new MySqlParameter("_PrecioCajasBanano", _PrecioCajasBanano);


                objServicio.Execute("spDetalleRetencionImpuestoRentaModificarCajasBanano", prm, _CantidadCajasBanaoPrm, _PrecioCajasBananoPrm);
            }
            catch (Exception ex)
            {
                // Only the message is carried into the BaseDatosException, so the original
                // exception type is lost to callers.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
