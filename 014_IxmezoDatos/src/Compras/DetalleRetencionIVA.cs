/*
 * Writes and deletes IVA withholding detail rows through two stored procedures. Agregar copies
 * five fields of an entity into named MySqlParameter objects and passes them, together with the
 * entity itself, to Servicios.Insert. Eliminar removes the details of one withholding by that
 * withholding's ID. Both methods turn any exception into BaseDatosException with the original
 * message.
 */
#region Directivas

using System;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

#endregion

namespace Ixmezo.Datos.Compras
{
    #region DetalleRetencionIVA
    /// <summary>
    /// DetalleRetencionIVA
    /// </summary>
    public class DetalleRetencionIVA
    {
        #region Singleton

        private DetalleRetencionIVA()
        {
        }

        /// <summary>
        /// Only entry point for callers, since the constructor is private; returns the instance
        /// held by Singleton&lt;DetalleRetencionIVA&gt;.Instancia.
        /// </summary>
        public static DetalleRetencionIVA Get()
        {
            return Singleton<DetalleRetencionIVA>.Instancia;
        }

        #endregion
        #region Elminar

        ///<summary>
        /// Eliminar Detalle Retención IVA de una Retención Impuesto
        ///</summary>
        ///<param name="_RetencionImpuestoId">ID interno de Retención Impuesto</param>
        public void Eliminar(int _RetencionImpuestoId)
        {
            #region Locales

            try
            {
                // The type is qualified with Clases because, inside this namespace, the bare name
                // DetalleRetencionIVA resolves to this data class before any imported type.
                var servicios = new Servicios<Clases.DetalleRetencionIVA>();

                MySqlParameter _RetencionImpuestoIdPar = new MySqlParameter("_RetencionImpuestoId)", _RetencionImpuestoId);


                servicios.Execute("spDetalleRetencionIVAEliminar", _RetencionImpuestoIdPar);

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
        /// Takes the Entidades version of the detail, not the Clases one, and returns the int that
        /// Servicios.Insert yields for spDetalleRetencionIVAAgregar.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.DetalleRetencionIVA detalleRetencionIVA)
        {
            try
            {
                var servicios = new Servicios<Ixmezo.Entidades.DetalleRetencionIVA>();

                MySqlParameter _RetencionImpuestoIdPar = new MySqlParameter("_RetencionImpuestoId", detalleRetencionIVA.RetencionImpuestoId);
                MySqlParameter _PorcentajeRetencionIVAIdPar = new MySqlParameter("_PorcentajeRetencionIVAId", detalleRetencionIVA.PorcentajeRetencionIVAId);
                MySqlParameter _MontoPar = new MySqlParameter("_Monto", detalleRetencionIVA.Monto);
                MySqlParameter _PorcentajePar = new MySqlParameter("_Porcentaje", detalleRetencionIVA.Porcentaje);
                MySqlParameter _ValorPar = new MySqlParameter("_Valor", detalleRetencionIVA.Valor);

                // The entity is passed alongside the five parameters built from its own
                // properties, so Insert receives both the object and its values.
                return servicios.Insert("spDetalleRetencionIVAAgregar", detalleRetencionIVA, _RetencionImpuestoIdPar, _PorcentajeRetencionIVAIdPar, _MontoPar, _PorcentajePar, _ValorPar);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
    #endregion
}
