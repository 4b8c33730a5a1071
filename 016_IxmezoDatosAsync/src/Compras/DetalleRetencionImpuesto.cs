/*
 * Reads the detail rows of one RetencionImpuesto. Consultar sends _RetencionImpuestoId to
 * spDetalleRetencionImpuestoConsultar through a fresh Servicios object and returns the list it
 * yields, typed with the Clases alias.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Compras
{
    using Persistencia = Ixmezo.Clases;

    public class DetalleRetencionImpuesto
    {
        private DetalleRetencionImpuesto()
        { }

        public static DetalleRetencionImpuesto Get()
        {
            return Singleton<DetalleRetencionImpuesto>.Instancia;
        }


        public List<Persistencia.DetalleRetencionImpuesto> Consultar
        (int _RetencionImpuestoId)
        {
            try
            {
                Servicios<Persistencia.DetalleRetencionImpuesto> objServicio =
                new Servicios<Persistencia.DetalleRetencionImpuesto>();

                var prm = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);

                return objServicio.Select("spDetalleRetencionImpuestoConsultar", prm);
            }
            catch (Exception ex)
            {
                // Whatever the underlying failure, callers see only a BaseDatosException holding
                // its message.
                throw new BaseDatosException( ex.Message);
            }
        }
    }
}
