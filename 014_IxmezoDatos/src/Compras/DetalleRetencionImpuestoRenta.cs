/*
 * Stores, reads, edits and deletes income-tax withholding detail rows, each operation through its
 * own stored procedure. Reads return lists of Clases.DetalleRetencionImpuestoRenta, while Agregar
 * takes an Ixmezo.Entidades.DetalleRetencionImpuestoRenta and chooses between two insert
 * procedures from two flags in Ixmezo.Entorno.Variables. Each Modificar method updates its own
 * group of fields on one detail row: the concept; the percentage and value; the base amount with
 * percentage and value; or the banana-box quantity and price. Every method builds a new
 * Servicios<T> and converts any exception into BaseDatosException, and instances are reached only
 * through Get.
 */
#region Directivas

using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using MySql.Data.MySqlClient;

#endregion

namespace Ixmezo.Datos.Compras
{
    #region DetalleRetencionImpuestoRenta
    /// <summary>
    /// DetalleRetencionImpuestoRenta
    /// </summary>
    public class DetalleRetencionImpuestoRenta
    {
        #region Singleton

        private DetalleRetencionImpuestoRenta()
        {
        }

        /// <summary>
        /// Returns the instance held by Singleton&lt;DetalleRetencionImpuestoRenta&gt;.Instancia;
        /// the constructor is private, so this is the only way in.
        /// </summary>
        public static DetalleRetencionImpuestoRenta Get()
        {
            return Singleton<DetalleRetencionImpuestoRenta>.Instancia;
        }

        #endregion

        #region Consultar


        /// <summary>
        /// Obtiene todos los detalles de de un Retencion de impuesto renta
        /// </summary>
        /// <param name="_RetencionImpuestoId">ID de la Retención</param>
        /// <returns></returns>
        public List<Clases.DetalleRetencionImpuestoRenta> Consultar(int _RetencionImpuestoId)
        {
            #region Locales

            try
            {
                // Consultar returns every detail line of one withholding, keyed by the
                // withholding's ID, as the list Select yields for
                // spDetalleRetencionImpuestoRentaConsultar.
                var servicios = new Servicios<Clases.DetalleRetencionImpuestoRenta>();

                MySqlParameter _RetencionImpuestoIdPar = new MySqlParameter("_RetencionImpuestoId)", _RetencionImpuestoId);

                return servicios.Select("spDetalleRetencionImpuestoRentaConsultar", _RetencionImpuestoIdPar);
            }
            catch (Exception ex)
            {
                // Only the message survives the rethrow; the original exception type and stack
                // trace are not passed on.
                throw new BaseDatosException(ex.Message);
            }

            #endregion
        }

        /// <summary>
        /// Obtiene detalles de un Retencion de impuesto renta por ID.
        /// </summary>
        /// <param name="_DetalleRetencionImpuestoId">ID del detalle</param>
        /// <returns></returns>
        public List<Clases.DetalleRetencionImpuestoRenta> ConsultarId(int _DetalleRetencionImpuestoId)
        {
            #region Locales

            try
            {
                // ConsultarId looks up by the ID of a single detail rather than of the
                // withholding, yet it still returns the List produced by Select, not a single
                // object.
                var servicios = new Servicios<Clases.DetalleRetencionImpuestoRenta>();

                MySqlParameter _RetencionImpuestoIdPar = new MySqlParameter("_RetencionImpuestoId)", _DetalleRetencionImpuestoId);

                return servicios.Select("spDetalleRetencionImpuestoRentaConsultarId", _RetencionImpuestoIdPar);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

            #endregion
        }

        #endregion
        #region Agregar

        /// <summary>
        /// Returns the int from Servicios.Insert; the entity and the five parameters taken from its
        /// properties are passed identically whichever procedure is chosen below.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.DetalleRetencionImpuestoRenta detalleRetencionImpuestoRenta)
        {
            try
            {
                var servicios = new Servicios<Ixmezo.Entidades.DetalleRetencionImpuestoRenta>();

                MySqlParameter _RetencionImpuestoIdPar = new MySqlParameter("_RetencionImpuestoId", detalleRetencionImpuestoRenta.RetencionImpuestoId);
                MySqlParameter _ConceptoRetencionImpuestoRentaIdPar = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", detalleRetencionImpuestoRenta.ConceptoRetencionImpuestoRentaId);
                MySqlParameter _MontoPar = new MySqlParameter("_Monto", detalleRetencionImpuestoRenta.Monto);
                MySqlParameter _PorcentajePar = new MySqlParameter("_Porcentaje", detalleRetencionImpuestoRenta.Porcentaje);
                MySqlParameter _ValorPar = new MySqlParameter("_Valor", detalleRetencionImpuestoRenta.Valor);



                // Either flag being true selects the underscore-prefixed procedure. For example,
                // IgnorarRegimenMicroEmpresa false with IgnorarRegimenRIMPE true runs
                // _spDetalleRetencionImpuestoRentaAgregar, and only both flags false runs
                // spDetalleRetencionImpuestoRentaAgregar. The flags are read at call time, so
                // changing them in Variables affects the next insert.
                return Variables.IgnorarRegimenMicroEmpresa || Variables.IgnorarRegimenRIMPE ? servicios.Insert("_spDetalleRetencionImpuestoRentaAgregar", detalleRetencionImpuestoRenta, _RetencionImpuestoIdPar, _ConceptoRetencionImpuestoRentaIdPar, _MontoPar, _PorcentajePar, _ValorPar) :
                servicios.Insert("spDetalleRetencionImpuestoRentaAgregar", detalleRetencionImpuestoRenta, _RetencionImpuestoIdPar, _ConceptoRetencionImpuestoRentaIdPar, _MontoPar, _PorcentajePar, _ValorPar);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Modificar
        /// <summary>
        /// Deletes the detail rows of one withholding through
        /// spDetalleRetencionImpuestoRentaEliminar; the argument is the withholding ID, not a
        /// detail ID.
        /// </summary>
        public void Eliminar(int _RetencionImpuestoId)
        {
            #region Locales

            try
            {
                var servicios = new Servicios<Clases.DetalleRetencionImpuestoRenta>();

                MySqlParameter _RetencionImpuestoIdPar = new MySqlParameter("_RetencionImpuestoId)", _RetencionImpuestoId);


                // Execute is used because nothing is read back; the method returns void.
                servicios.Execute("spDetalleRetencionImpuestoRentaEliminar", _RetencionImpuestoIdPar);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

            #endregion
        }

        ///<summary>
        /// Modificar el concepto del Detalle de Retención de Impuesto renta
        ///</summary>
        ///<param name="_DetalleRetencionImpuestoId">ID interno del detalle</param>
        ///<param name="_ConceptoRetencionImpuestoRentaId">ID del concepto de retención</param>
        public void Modificar(int _DetalleRetencionImpuestoId, int _ConceptoRetencionImpuestoRentaId)
        {
            #region Locales

            try
            {
                // Modificar changes only the withholding concept of one detail; the detail ID and
                // the new concept ID are sent to spDetalleRetencionImpuestoRentaModificarConcepto.
                var servicios = new Servicios<Clases.DetalleRetencionImpuestoRenta>();

                MySqlParameter _NumeralIdPar = new MySqlParameter("_DetalleRetencionImpuestoId)", _DetalleRetencionImpuestoId);
                MySqlParameter _DetallePar = new MySqlParameter("_ConceptoRetencionImpuestoRentaId)", _ConceptoRetencionImpuestoRentaId);


                servicios.Execute("spDetalleRetencionImpuestoRentaModificarConcepto", _NumeralIdPar, _DetallePar);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

            #endregion
        }
        ///<summary>
        /// Modificar el porcentaje y el valor del Detalle de Retención de Impuesto renta
        ///</summary>
        ///<param name="_DetalleRetencionImpuestoId">ID interno del detalle</param>
        ///<param name="_Porcentaje">Porcentaje de retención</param>
        ///<param name="_Valor">Valor retenido</param>
        public void ModificarPorcentaje(int _DetalleRetencionImpuestoId, decimal _Porcentaje, decimal _Valor)
        {
            #region Locales

            try
            {
                // ModificarPorcentaje rewrites the percentage and the withheld value of one
                // detail; the caller supplies both already computed, since no arithmetic happens
                // here.
                var servicios = new Servicios<Clases.DetalleRetencionImpuestoRenta>();

                MySqlParameter _DetalleRetencionImpuestoIdParr = new MySqlParameter("_DetalleRetencionImpuestoId)", _DetalleRetencionImpuestoId);
                MySqlParameter _PorcentajePar = new MySqlParameter("_Porcentaje)", _Porcentaje);
                MySqlParameter _ValorPar = new MySqlParameter("_Porcentaje)", _Valor);


                servicios.Execute("spDetalleRetencionImpuestoRentaModificarPorcentaje", _DetalleRetencionImpuestoIdParr, _PorcentajePar, _ValorPar);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

            #endregion
        }

        ///<summary>
        /// Modificar el monto del Detalle de Retención de Impuesto renta conceptos sin numeral
        ///</summary>
        ///<param name="_DetalleRetencionImpuestoId">ID interno del detalle</param>
        ///<param name="_Monto">Monto base</param>
        ///<param name="_Porcentaje">Porcentaje de retención</param>
        ///<param name="_Valor">Valor retenido</param>
        public void ModificarMonto(int _DetalleRetencionImpuestoId, decimal _Monto, decimal _Porcentaje, decimal _Valor)
        {
            #region Locales

            try
            {
                // ModificarMonto is for concepts without a numeral and, unlike
                // ModificarPorcentaje, also sends a base amount; the caller passes amount,
                // percentage and value already computed.
                var servicios = new Servicios<Clases.DetalleRetencionImpuestoRenta>();

                MySqlParameter _DetalleRetencionImpuestoIdParr = new MySqlParameter("_DetalleRetencionImpuestoId)", _DetalleRetencionImpuestoId);
                MySqlParameter _PorcentajePar = new MySqlParameter("_Porcentaje)", _Monto);
                MySqlParameter _MontoPar = new MySqlParameter("_Porcentaje)", _Porcentaje);
                MySqlParameter _ValorPar = new MySqlParameter("_Porcentaje)", _Valor);


                // Four parameters go to spDetalleRetencionImpuestoRentaModificarMonto in the order
                // they appear in this call.
                servicios.Execute("spDetalleRetencionImpuestoRentaModificarMonto", _DetalleRetencionImpuestoIdParr, _PorcentajePar, _MontoPar, _ValorPar);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

            #endregion
        }

        ///<summary>
        /// Modificar la cantidad y el precio de cajas de banano del Detalle de Retención de Impuesto renta
        ///</summary>
        ///<param name="_DetalleRetencionImpuestoRentaId">ID interno del detalle</param>
        ///<param name="_CantidadCajasBanao">Cantidad de cajas de banano</param>
        ///<param name="_PrecioCajasBanano">Precio de las cajas de banano</param>
        public void ModificarCajasBanano(int _DetalleRetencionImpuestoRentaId, decimal _CantidadCajasBanao, decimal _PrecioCajasBanano)
        {
            #region Locales

            try
            {
                // ModificarCajasBanano stores the quantity and price of banana boxes for one
                // detail, keyed by the detail ID; it does not change the percentage or the value.
                var servicios = new Servicios<Clases.DetalleRetencionImpuestoRenta>();

                MySqlParameter _NumeralIdPar = new MySqlParameter("_DetalleRetencionImpuestoRentaId)", _DetalleRetencionImpuestoRentaId);
                MySqlParameter _DetallePar = new MySqlParameter("_CantidadCajasBanao", _CantidadCajasBanao);
                MySqlParameter _PrecioCajasBananoPar = new MySqlParameter("_PrecioCajasBanano", _PrecioCajasBanano);


                // The procedure receives the detail ID, quantity and price in that order; any
                // effect on the other fields depends on the procedure, not on this method.
                servicios.Execute("spDetalleRetencionImpuestoRentaModificarCajasBanano", _NumeralIdPar, _DetallePar, _PrecioCajasBananoPar);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

            #endregion
        }
        #endregion
    }
    #endregion
}
