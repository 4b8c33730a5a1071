/*
 * Business-layer singleton that lets callers query supplier third parties and change their
 * purchase limits and their payable account. Queries are passed straight to data-layer singletons,
 * some from the Async namespace. Every method rethrows any failure as a NegocioException that
 * carries only the message. The three update methods open a transaction using the
 * supplier-modification and supervisor constants, run the data-layer updates, and then confirm
 * using the flag that IniciarTransaccion returned. The spreadsheet import instead cancels the
 * transaction and returns early at the first row it cannot match.
 */
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Datos.Sistema;
using Ixmezo.Mensajes;
using Ixmezo.Utilitarios;
using System.Data;
using System;
using Ixmezo.Datos;
using Ixmezo.Entorno;
using System.Globalization;
using System.Threading;
using Ixmezo.Clases;
using CuentaContable = Ixmezo.Entidades.CuentaContable;
using System.Linq;
using System.Windows.Forms;
using System.IO.Compression;

namespace Ixmezo.Negocio.Sistema
{
    public class TerceroProveedor
    {
        #region Constructor
        /// <summary>
        /// Private so that instances are obtained only through Get.
        /// </summary>
        private TerceroProveedor() { }
        #endregion

        #region Metodos Construccion
        public static TerceroProveedor Get()
        {
            return Singleton<TerceroProveedor>.Instancia;
        }
        #endregion

        #region Metodos Accion        
        #region Metodos Consulta
        public List<Entidades.Tercero> ConsultarPorRegimenMicroempresasOrdenIdentificacion()
        {
            try
            {
                // The method named OrdenIdentificacion passes 1 and the one named OrdenNombre
                // passes 2. The Rimpe queries below use the same pair of codes.
                return Datos.Async.Sistema.TerceroProveedor.Get().ConsultarPorRegimenMicroempresas(1);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public List<Entidades.Tercero> ConsultarPorRegimenMicroempresasOrdenNombre()
        {
            try
            {
                return Datos.Async.Sistema.TerceroProveedor.Get().ConsultarPorRegimenMicroempresas(2);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public List<Entidades.Tercero> ConsultarPorRimpeOrdenIdentificacion()
        {
            try
            {
                return Datos.Async.Sistema.TerceroProveedor.Get().ConsultarPorRimpe(1);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public List<Entidades.Tercero> ConsultarPorRimpeOrdenNombre()
        {
            try
            {
                return Datos.Async.Sistema.TerceroProveedor.Get().ConsultarPorRimpe(2);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.TerceroProveedor> Consultar(int idTerceroProveedor)
        {
            try
            {
                return Datos.Sistema.TerceroProveedor.Get().Consultar(idTerceroProveedor);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<CupoMaximoCompraProveedor> ConsultarCuposMaximoCompraOrdenNombre()
        {
            try
            {
                return Datos.Sistema.TerceroProveedor.Get().ConsultarCuposMaximoCompraOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns a single decimal total for the given third party rather than a list.
        /// </summary>
        public decimal ConsultarCantidadCompraPorTercero(int _terceroId)
        {
            try
            {
                return Datos.Sistema.TerceroProveedor.Get().ConsultarCantidadCompraPorTercero(_terceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #endregion Metodos Consulta

        #region Metodos Modificacion

        public void ModificarCupoMaximoCompra(List<CupoMaximoCompraProveedor> cupoMaximoCompraProveedor)
        {
            try
            {
                // The returned flag is passed back to ConfirmarTransaccion after the loop. An
                // exception inside the loop skips confirmation and reaches the caller as a
                // NegocioException.
                bool comunTransaccionMaster = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.TerceroProveedores_Modificacion, 
                                                                                Constantes.PERMISOS.Supervisor);

                foreach (CupoMaximoCompraProveedor _cmcp in cupoMaximoCompraProveedor)
                {
                    // A value is written only when it differs from its underscore-prefixed
                    // counterpart, so an unchanged row causes no database call. The maximum and
                    // the available amount are checked separately, so each row leads to zero, one
                    // or two updates.
                    if (_cmcp.CupoMaximoCompra!=_cmcp._CupoMaximoCompra)
                    {
                        Datos.Sistema.TerceroProveedor.Get().ModificarCupoMaximoCompra(_cmcp.TerceroProveedorId, Convert.ToDecimal(_cmcp.CupoMaximoCompra));                        
                    }
                    if (_cmcp.CupoDisponible != _cmcp._CupoDisponible)
                    {
                        Datos.Sistema.TerceroProveedor.Get().ModificarCupoDisponible(_cmcp.TerceroProveedorId, Convert.ToDecimal(_cmcp.CupoDisponible));
                    }
                }

                BaseDatos.Get().ConfirmarTransaccion(comunTransaccionMaster);
            }
            catch (Exception exception)
            {
                throw new NegocioException(exception.Message);
            }
        }

        /// <summary>
        /// Cargar cupos desde excel
        /// </summary>
        public void ModificarCupoMaximoCompra(DataSet cupoMaximoCompraProveedor)
        {
            try
            {
                bool comunTransaccionMaster = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.TerceroProveedores_Modificacion,
                                                                                Constantes.PERMISOS.Supervisor);

                // Only the first table of the DataSet is read. Each of its rows must have the
                // columns CupoCompraQQ and Identificacion.
                for (int i = 0; i < cupoMaximoCompraProveedor.Tables[0].Rows.Count; i++)
                {
                    // Setting the culture before Convert.ToDecimal makes the amount text parse
                    // with es-PE number formatting. The setting remains on the calling thread
                    // after this method returns.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE", true);

                    decimal cupoMaximoCompra = Convert.ToDecimal(cupoMaximoCompraProveedor.Tables[0].Rows[i]["CupoCompraQQ"].ToString());
                    string identificacion = cupoMaximoCompraProveedor.Tables[0].Rows[i]["Identificacion"].ToString();
                    // Short identifiers are left-padded to ten characters. For example, 1234567
                    // becomes 0001234567.
                    if ( identificacion.Length < 10 )
                    {
                        identificacion = identificacion.PadLeft(10, '0');
                    }
                    // Identifiers of 11 or 12 characters are padded to 13. For example,
                    // 12345678901 becomes 0012345678901. Identifiers of exactly 10 or 13
                    // characters are not changed.
                    if (identificacion.Length > 10 && identificacion.Length < 13)
                    {
                        identificacion = identificacion.PadLeft(13, '0');

                    }
                    // Keeping the first ten characters and appending % gives a prefix pattern for
                    // the like lookup, such as 0001234567% or 0012345678%. Several third parties
                    // can match, and only the first one returned is used.
                    identificacion = identificacion.Substring(0, 10) + "%";
                    List<Entidades.Tercero> listaTercero = Datos.Async.Sistema.Terceros.Get().ConsultarIdentificacionLike(identificacion);
                    
                    // A missing third party ends the import with a warning, cancelling the
                    // transaction, so earlier rows of this run are not committed.
                    if (listaTercero.Count <= 0)
                    {
                        BaseDatos.Get().CancelarTransaccion();
                        Mensaje.EnviarAdvertencia("Tercero no existe " + identificacion);
                        Log.Escribir("Tercero no existe " + identificacion);
                        return;
                    }
                    // The supplier record is looked up by the matched third party's id, and only
                    // its first entry is updated.
                    List<Entidades.TerceroProveedor> listaTerceroKardex = Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(listaTercero[0].TerceroId); 
                    
                    
                    if (listaTerceroKardex.Count <=0)
                    {
                        BaseDatos.Get().CancelarTransaccion();
                        Mensaje.EnviarAdvertencia("Tercero proveedor no existe." + identificacion);
                        Log.Escribir("Tercero proveedor no existe." + identificacion);
                        return;
                    }

                    // Only the maximum is set here. Unlike the list overload, the available amount
                    // is left as it is, and the write happens even when the new value equals the
                    // current one.
                    Datos.Sistema.TerceroProveedor.Get().ModificarCupoMaximoCompra(listaTerceroKardex[0].TerceroProveedorId, cupoMaximoCompra);                
                }

                // Reached only when every row has matched both a third party and a supplier
                // record.
                BaseDatos.Get().ConfirmarTransaccion(comunTransaccionMaster);
            }
            catch (Exception exception)
            {
                throw new NegocioException(exception.Message);
            }
        }

        #endregion Metodos Modificacion
        #endregion Metodos Accion

        #region Metodos Consulta
        public List<Entidades.TerceroProveedor> ConsultarIdTercero(int idTercero)
        {
            try
            {
                // Can return an empty list, and the import above and AsignarCuentaContable check
                // for that before using the first element.
                return Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero( idTercero );
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message); 
            }
        }

        
        #endregion

        #region Metodos De Negocio
        #region Metodos De Consulta
        public List<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor> ConsultarPorcentajesRetencion(int tipoProveedorId, 
                                                                                                            int tipoAgenteRetencionId)
        {
            try
            {
                // Returns the retention percentages for the given combination of supplier type and
                // withholding-agent type.
                return Datos.Sistema.TerceroProveedor.Get().ConsultarPorcentajesRetencion(tipoProveedorId, tipoAgenteRetencionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion Metodos De Consulta
        /// <summary>
        /// Sets the default payable account on every third party flagged as a supplier, all within
        /// one transaction.
        /// </summary>
        public void AsignarCuentaContable()
        {
            try
            {
                bool comunTransaccionMaster = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.TerceroProveedores_Modificacion,
                                                                                Constantes.PERMISOS.Supervisor);
                // All third parties ordered by name are loaded, and the supplier filter is applied
                // in the loop below.
                List<Clases.Tercero> listaTerceroProveedor = Datos.Async.Sistema.Terceros.Get().ConsultarOrdenNombre();
                // Called before Variables.Parametros is read, so the default-account check below
                // follows this query.
                Parametros.Get().Consultar();
                // A value of zero or less skips all updates and goes to the throw below, so the
                // transaction is not confirmed.
                if (Variables.Parametros.Cuenta_Contable_Cuenta_Pagar_Predeterminada > 0)
                {
                    List<CuentaContable> listaCuentaContable = Datos.Sistema.CuentasContables.Get().Consultar(Variables.Parametros.Cuenta_Contable_Cuenta_Pagar_Predeterminada);
                    // When the account id finds no account, the loop is skipped, no supplier is
                    // changed, and the transaction is still confirmed.
                    if (listaCuentaContable.Count > 0)
                    {
                        foreach (Clases.Tercero t in listaTerceroProveedor)
                        {
                            // The flag is compared after ToUpper, so both "s" and "S" count as a
                            // supplier.
                            if (t.Proveedor.ToUpper().Equals("S"))
                            {
                                List<Entidades.TerceroProveedor> listaTp = Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(t.TerceroId);
                                // Third parties flagged as suppliers but without a supplier record
                                // are skipped without a warning.
                                if (listaTp.Count > 0)
                                {                                    
                                    Datos.Sistema.TerceroProveedor.Get().ModificarCuentaContable(listaTp[0].TerceroProveedorId, Variables.Parametros.Cuenta_Contable_Cuenta_Pagar_Predeterminada);
                                }
                            }
                        }

                    }
                }
                else
                {
                    // The message shows the non-positive parameter value. The catch below rethrows
                    // it as a NegocioException.
                    throw new Exception("Cuenta contable no existe [" + Variables.Parametros.Cuenta_Contable_Cuenta_Pagar_Predeterminada.ToString() + "]");
                }

                BaseDatos.Get().ConfirmarTransaccion(comunTransaccionMaster);
            }
            catch (Exception exception)
            {
                throw new NegocioException(exception.Message);
            }
            
        }
        #endregion Metodos De Negocio
    }
}
