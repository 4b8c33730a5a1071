/*
 * Writes the DetalleRetencionIVA rows that belong to one RetencionImpuesto. Agregar inserts one
 * row built from an Entidades.DetalleRetencionIVA, and Eliminar removes rows by the parent
 * _RetencionImpuestoId. Each method uses a fresh Servicios object and one stored procedure, and
 * failures reach callers as BaseDatosException carrying only the message.
 */
using System;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Compras
{
    using Persistencia = Ixmezo.Clases;
    using Entidades = Ixmezo.Entidades;

    public class DetalleRetencionIVA
    {
        private DetalleRetencionIVA()
        { }

        public static DetalleRetencionIVA Get()
        {
            return Singleton<DetalleRetencionIVA>.Instancia;
        }

        /// <summary>
        /// Takes the parent _RetencionImpuestoId, not a detail id, so one call covers every row
        /// that the procedure matches for that parent.
        /// </summary>
        public void Eliminar(int _RetencionImpuestoId)
        {
            try
            {
                Servicios<Persistencia.DetalleRetencionIVA> objServicio =
                new Servicios<Persistencia.DetalleRetencionIVA>();

                var prm = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);

                objServicio.Execute("spDetalleRetencionIVAEliminar", prm);
            }
            catch (Exception ex)
            {
                // The original exception type and stack trace are dropped here; only the message
                // is kept.
                throw new BaseDatosException( ex.Message);
            }
        }

        /// <summary>
        /// Monto, Porcentaje and Valor are sent as stored on the entity, and nothing here checks
        /// that Valor agrees with Monto and Porcentaje.
        /// </summary>
        public int Agregar(Entidades.DetalleRetencionIVA detalleRetencionIVA)
        {
            try
            {
                Servicios<Entidades.DetalleRetencionIVA> objServicio =
                new Servicios<Entidades.DetalleRetencionIVA>();

                var prm1 = new MySqlParameter("_RetencionImpuestoId", detalleRetencionIVA.RetencionImpuestoId);
                var prm2 = new MySqlParameter("_PorcentajeRetencionIVAId", detalleRetencionIVA.PorcentajeRetencionIVAId);
                var prm3 = new MySqlParameter("_Monto", detalleRetencionIVA.Monto);
                var prm4 = new MySqlParameter("_Porcentaje", detalleRetencionIVA.Porcentaje);
                var prm5 = new MySqlParameter("_Valor", detalleRetencionIVA.Valor);

                return objServicio.Insert("spDetalleRetencionIVAAgregar", detalleRetencionIVA, prm1, prm2, prm3, prm4
                    , prm5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException( ex.Message);
            }
        }
    }
}
