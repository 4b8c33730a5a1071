/*
 * Stores and reads the ConceptoRetencionImpuestoRenta amounts that apply to a purchase. Each
 * public method wraps one stored procedure through Servicios. Agregar creates a row from an
 * entity. Modificar sends the purchase id, the concept id and a new amount. The two queries look
 * the relation up from either side. The methods share no state, and any failure comes back as
 * BaseDatosException with only the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Compras
{
    public class ConceptoRetencionImpuestoRentaPorCompra
    {
       #region CONSTRUCTORES

        /// <summary>
        /// Private so instances come only from Get, which hands out the instance held by
        /// Singleton&lt;T&gt;.
        /// </summary>
        private ConceptoRetencionImpuestoRentaPorCompra()
        {
        }

        public static ConceptoRetencionImpuestoRentaPorCompra Get()
        {
            return Singleton<ConceptoRetencionImpuestoRentaPorCompra>.Instancia;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Reads the concept id, the purchase id and Monto from the entity and also passes the
        /// entity itself to Insert along with the three parameters. The int that Insert yields is
        /// returned as is. A null argument fails at the first property read; the catch below wraps
        /// that failure in BaseDatosException.
        /// </summary>
        public int Agregar(ConceptoRetencionImpuestoRenta_Compra ConceptoRetencionImpuestoRenta_Compra)
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta_Compra> _Servicios = new Servicios<ConceptoRetencionImpuestoRenta_Compra>();
                MySqlParameter _ConceptoRetencionImpuestoRentaIdParametro = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", ConceptoRetencionImpuestoRenta_Compra.ConceptoRetencionImpuestoRentaId);
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", ConceptoRetencionImpuestoRenta_Compra.CompraId);
                MySqlParameter _MontoParametro = new MySqlParameter("_Monto", ConceptoRetencionImpuestoRenta_Compra.Monto);
                return _Servicios.Insert("spConceptoRetencionImpuestoRentaPorCompraAgregar", ConceptoRetencionImpuestoRenta_Compra, _ConceptoRetencionImpuestoRentaIdParametro, _CompraIdParametro, _MontoParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes separate values instead of an entity, and the row is located by the pair of
        /// purchase id and concept id rather than by a row id. Monto is a decimal, so the amount
        /// reaches the parameter without floating-point rounding.
        /// </summary>
        public void Modificar(int _CompraId, int _ConceptoRetencionImpuestoRentaId, decimal _Monto)
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta_Compra> _Servicios = new Servicios<ConceptoRetencionImpuestoRenta_Compra>();
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter _ConceptoRetencionImpuestoRentaIdParametro = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", _ConceptoRetencionImpuestoRentaId);
                MySqlParameter _MontoParametro = new MySqlParameter("_Monto", _Monto);
                _Servicios.Update("spConceptoRetencionImpuestoRentaPorCompraModificar", _CompraIdParametro, _ConceptoRetencionImpuestoRentaIdParametro, _MontoParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the relation rows of one purchase as ConceptoRetencionImpuestoRenta_Compra
        /// objects, so callers can read each concept together with its Monto.
        /// </summary>
        public List<ConceptoRetencionImpuestoRenta_Compra> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<ConceptoRetencionImpuestoRenta_Compra> _Servicios = new Servicios<ConceptoRetencionImpuestoRenta_Compra>();
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);
                return _Servicios.Select("spConceptoRetencionImpuestoRentaPorCompraConsultarPorCompra", _CompraIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks the relation up from the concept side and returns the linked purchases as Compra
        /// entities rather than as relation rows.
        /// </summary>
        public List<Ixmezo.Entidades.Compra> ConsultarPorConceptoRetencionImpuestoRenta(int _ConceptoRetencionImpuestoRentaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Compra> _Servicios = new Servicios<Ixmezo.Entidades.Compra>();
                MySqlParameter _ConceptoRetencionImpuestoRentaIdParametro = new MySqlParameter("_CuentasPorPagarId", _ConceptoRetencionImpuestoRentaId);
                return _Servicios.Select("spConceptoRetencionImpuestoRentaPorCompraConsultarPorConcepto", _ConceptoRetencionImpuestoRentaIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Clears the relation rows of one purchase in a single call; nothing is returned, and any
        /// value Execute yields is discarded.
        /// </summary>
        public void EliminarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.ConceptoRetencionImpuestoRenta> _Servicios = new Servicios<Ixmezo.Entidades.ConceptoRetencionImpuestoRenta>();
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);

                _Servicios.Execute("spConceptoRetencionImpuestoRentaPorCompraEliminarPorCompra", _CompraIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
