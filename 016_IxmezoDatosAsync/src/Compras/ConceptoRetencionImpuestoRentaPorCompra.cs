/*
 * Stores the ConceptoRetencionImpuestoRenta entries applied to a purchase, each with an amount,
 * through named MySQL stored procedures. Agregar takes a whole
 * ConceptoRetencionImpuestoRenta_Compra object and returns the int from Servicios.Insert, while
 * Modificar takes the purchase id, concept id and new amount as separate values.
 * ConsultarPorCompra lists the concept rows of one purchase,
 * ConsultarPorConceptoRetencionImpuestoRenta lists the purchases that use one concept, and
 * EliminarPorCompra works by purchase id. Every call creates its own Servicios and parameters and
 * rethrows failures as BaseDatosException carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Compras
{
    public class ConceptoRetencionImpuestoRentaPorCompra
    {
        private ConceptoRetencionImpuestoRentaPorCompra()
        {

        }

        public static ConceptoRetencionImpuestoRentaPorCompra Get()
        {
            return Singleton<ConceptoRetencionImpuestoRentaPorCompra>.Instancia;
        }

        /// <summary>
        /// The object is handed to Insert along with three parameters read from its
        /// ConceptoRetencionImpuestoRentaId, CompraId and Monto properties. No other property is
        /// sent, and the int result is passed back unchanged.
        /// </summary>
        public int Agregar(ConceptoRetencionImpuestoRenta_Compra ConceptoRetencionImpuestoRenta_Compra)
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta_Compra> manager = new Servicios<ConceptoRetencionImpuestoRenta_Compra>();
                MySqlParameter parameter1 = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", ConceptoRetencionImpuestoRenta_Compra.ConceptoRetencionImpuestoRentaId);
                MySqlParameter parameter2 = new MySqlParameter("_CompraId", ConceptoRetencionImpuestoRenta_Compra.CompraId);
                MySqlParameter parameter3 = new MySqlParameter("_Monto", ConceptoRetencionImpuestoRenta_Compra.Monto);

                return manager.Insert("spConceptoRetencionImpuestoRentaPorCompraAgregar", ConceptoRetencionImpuestoRenta_Compra, parameter1, parameter2, parameter3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The purchase id and concept id travel with the new amount as plain values, so callers
        /// need no entity object. _Monto is a decimal, which keeps money values exact in base ten.
        /// </summary>
        public void Modificar(int _CompraId, int _ConceptoRetencionImpuestoRentaId, decimal _Monto)
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta_Compra> manager = new Servicios<ConceptoRetencionImpuestoRenta_Compra>();
                MySqlParameter parameter1 = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter parameter2 = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", _ConceptoRetencionImpuestoRentaId);
                MySqlParameter parameter3 = new MySqlParameter("_Monto", _Monto);

                manager.Update("spConceptoRetencionImpuestoRentaPorCompraModificar", parameter1, parameter2, parameter3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Rows come back typed as the link entity ConceptoRetencionImpuestoRenta_Compra rather
        /// than as the concept itself.
        /// </summary>
        public List<ConceptoRetencionImpuestoRenta_Compra> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta_Compra> manager = new Servicios<ConceptoRetencionImpuestoRenta_Compra>();
                MySqlParameter parameter1 = new MySqlParameter("_CompraId", _CompraId);

                return manager.Select("spConceptoRetencionImpuestoRentaPorCompraConsultarPorCompra", parameter1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Compra> ConsultarPorConceptoRetencionImpuestoRenta(int _ConceptoRetencionImpuestoRentaId)
        {
            try
            {
                Servicios<Compra> manager = new Servicios<Compra>();
                MySqlParameter parameter1 = new MySqlParameter("_CuentasPorPagarId", _ConceptoRetencionImpuestoRentaId);

                return manager.Select("spConceptoRetencionImpuestoRentaPorCompraConsultarPorConcepto", parameter1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void EliminarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta> manager = new Servicios<ConceptoRetencionImpuestoRenta>();
                MySqlParameter parameter1 = new MySqlParameter("_CompraId", _CompraId);

                manager.Execute("spConceptoRetencionImpuestoRentaPorCompraEliminarPorCompra", parameter1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }


}
