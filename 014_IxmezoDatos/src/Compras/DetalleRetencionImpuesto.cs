/*
 * Reads the detail lines of a tax withholding by calling spDetalleRetencionImpuestoConsultar with
 * the withholding's ID. The rows are returned as a list of Clases.DetalleRetencionImpuesto
 * objects, and any error comes back as BaseDatosException.
 */
#region Directivas

using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

#endregion

namespace Ixmezo.Datos.Compras
{
    public class DetalleRetencionImpuesto
    {
        #region Singleton

        private DetalleRetencionImpuesto()
        {
        }

        /// <summary>
        /// Returns the instance held by Singleton&lt;DetalleRetencionImpuesto&gt;.Instancia; the
        /// private constructor blocks direct creation.
        /// </summary>
        public static DetalleRetencionImpuesto Get()
        {
            return Singleton<DetalleRetencionImpuesto>.Instancia;
        }

        #endregion



        #region Consultar

        ///<summary>
        /// Retorna el detalle de una Retención Impuesto
        ///</summary>
        ///<param name="_RetencionImpuestoId">ID interno de Retención Impuesto</param>
        public List<Clases.DetalleRetencionImpuesto> Consultar(int _RetencionImpuestoId)
        {
            #region Locales

            try
            {
                // Qualified with Clases because the bare name would mean this data class, which
                // shares it.
                var servicios = new Servicios<Clases.DetalleRetencionImpuesto>();

                MySqlParameter _RetencionImpuestoIdPar = new MySqlParameter("_RetencionImpuestoId)", _RetencionImpuestoId);


                return servicios.Select("spDetalleRetencionImpuestoConsultar", _RetencionImpuestoIdPar);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

            #endregion
        }

        #endregion

    }
}
