/*
 * Gives callers the cost centers tied to a ledger account by forwarding to the data-layer
 * CuentaContablePorCentroCosto accessor. Any error is rethrown as a NegocioException holding only
 * the original message.
 */
using Ixmezo.Datos;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Utilitarios;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Ixmezo.Negocio.Sistema
{
    public class CuentasContablesPorCentroCostos
    {
        #region Atributos

        private XmlTextWriter myXmlTextWriter;

        #endregion



        #region Constructores y destructores

        /// <summary>
        /// Private, so outside code goes through Get.
        /// </summary>
        private CuentasContablesPorCentroCostos() { }

        public static CuentasContablesPorCentroCostos Get() { return Singleton<CuentasContablesPorCentroCostos>.Instancia; }

        #endregion



        #region Metodos


        #region Consultar

        /// <summary>
        /// Returns the data layer's list as is; only the exception type is changed.
        /// </summary>
        public List<CentroCosto> ConsultarPorCuentaContable(int cuentaContableId)
        {
            try { return Datos.Sistema.CuentaContablePorCentroCosto.Get().ConsultarPorCuentaContable(cuentaContableId); }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion

        #endregion
    }
}
