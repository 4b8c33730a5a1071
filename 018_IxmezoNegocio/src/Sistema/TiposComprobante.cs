/*
 * Business-layer access to voucher types, built on the data-layer TiposComprobante singleton.
 * Reads go straight through, and two of them rewrite each name as "code - name". Agregar and
 * Modificar check their inputs and that the code is unique, write, and then confirm a transaction
 * opened at the start. Every public method catches any exception and rethrows a NegocioException
 * built from the message only, so callers see one exception type but lose the original type and
 * stack trace.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class TiposComprobante
    {
        /// <summary>
        /// Private, so code outside the class reaches it through Get instead of new.
        /// </summary>
        private TiposComprobante() { }
        
        /// <summary>
        /// Returns the shared instance held by Singleton&lt;TiposComprobante&gt;.
        /// </summary>
        public static TiposComprobante Get()
        {
            return Singleton<TiposComprobante>.Instancia;
        }

        /// <summary>
        /// Same records as Consultar(tipoComprobanteId), but each Nombre is overwritten in place
        /// with its code in front, for display.
        /// </summary>
        public List<TipoComprobante> ConsultarNombreExtendido(int tipoComprobanteId)
        {
            try
            {
                var items = Datos.Async.Sistema.TiposComprobante.Get().Consultar(tipoComprobanteId);

                foreach (var item in items)
                {
                    // For example, Codigo "FA" and Nombre "Factura" become Nombre "FA - Factura";
                    // Codigo itself is left unchanged.
                    item.Nombre = item.Codigo + " - " + item.Nombre;
                }

                return items;
            }
            catch (Exception er)
            {
                throw new NegocioException(er.Message);
            }
        }

        /// <summary>
        /// Same code-in-front rewrite as ConsultarNombreExtendido, applied to the list ordered by
        /// code.
        /// </summary>
        public List<TipoComprobante> ConsultarOrdenCodigoNombreExtendido()
        {
            try
            {
                var items = Datos.Async.Sistema.TiposComprobante.Get().ConsultarOrdenCodigo();

                foreach (var item in items)
                {
                    item.Nombre = item.Codigo + " - " + item.Nombre;
                }                

                return items;
            }
            catch (Exception er)
            {
                throw new NegocioException(er.Message);
            }
        }

        #region Metodos de modificación

        /// <summary>
        /// Inserts a voucher type and returns the id given back by the data layer. It is rejected
        /// when either field is null or empty, or when the code is already stored.
        /// </summary>
        public int Agregar(string codigo, string nombre)
        {
            try
            {
                // Opened with no transaction or permission constants, unlike Modificar.
                // ConfirmarTransaccion is reached only when every check and the insert succeed.
                var iniciaTransaccion = BaseDatos.Get().IniciarTransaccion();

                #region Validaciones

                // IsNullOrEmpty lets whitespace-only values such as " " through.
                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }

                if (string.IsNullOrEmpty(nombre))
                {
                    throw new NegocioException("Ingrese el nombre.");
                }

                #endregion

                #region Validaciones previas

                var _tipos_comprobante = new TipoComprobante();
                var tiposComprobante = Datos.Async.Sistema.TiposComprobante.Get().ConsultarPorCodigo(codigo);
                // Any existing record found by this code, one or more, blocks the insert.
                if (tiposComprobante.Count > 0)
                {
                    throw new NegocioException("Ya existe un registro guardado con el código " + codigo);
                }
                #endregion

                _tipos_comprobante.Codigo = codigo;
                _tipos_comprobante.Nombre = nombre;

                var tipoComprobanteId = Datos.Async.Sistema.TiposComprobante.Get().Agregar(_tipos_comprobante);

                BaseDatos.Get().ConfirmarTransaccion(iniciaTransaccion);

                return tipoComprobanteId;
            }
            catch (Exception er)
            {
                throw new NegocioException(er.Message);
            }
        }

        /// <summary>
        /// Updates code and name of an existing record, keeping its other fields as they were
        /// loaded.
        /// </summary>
        public void Modificar(int TipoComprobanteId, string codigo, string nombre)
        {
            try
            {
                // Passes the modify transaction and permission constants, unlike Agregar.
                var iniciaTransaccion = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.TIPO_COMPROBANTE_MODIFICAR, Constantes.PERMISOS.TIPO_COMPROBANTE_MODIFICAR);

                #region Validaciones

                // Ids of zero or below are rejected before any query runs.
                if (TipoComprobanteId <= 0)
                {
                    throw new NegocioException("Seleccione un tipo de comprobante.");
                }

                if (string.IsNullOrEmpty(codigo))
                {
                    throw new NegocioException("Ingrese el código.");
                }

                if (string.IsNullOrEmpty(nombre))
                {
                    throw new NegocioException("Ingrese el nombre.");
                }

                #endregion

                #region Validaciones previas

                var tiposComprobante_codigo = Datos.Async.Sistema.TiposComprobante.Get().ConsultarPorCodigo(codigo);
                // The record is loaded by id because it is both compared against the code lookup
                // and written back. If no record has this id, the later [0] indexing throws and
                // the catch turns it into a NegocioException.
                var tiposComprobante_ID = Datos.Async.Sistema.TiposComprobante.Get().Consultar(TipoComprobanteId);

                // More than one record sharing a code is treated as inconsistent data, not as a
                // duplicate entered by the user.
                if (tiposComprobante_codigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + tiposComprobante_codigo.Count.ToString() + " o más registros");
                }
                if (tiposComprobante_codigo.Count == 1)
                {
                    // A single match is allowed only when it is the record being edited. Keeping
                    // id 5's own code passes, while a code held by id 7 fails.
                    if (tiposComprobante_codigo[0].TipoComprobanteId != tiposComprobante_ID[0].TipoComprobanteId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }
                #endregion

                // Modifying the loaded entity rather than a new one keeps whatever else it holds
                // when it is passed to Modificar.
                tiposComprobante_ID[0].Codigo = codigo;
                tiposComprobante_ID[0].Nombre = nombre;

                Datos.Async.Sistema.TiposComprobante.Get().Modificar(tiposComprobante_ID[0]);


                BaseDatos.Get().ConfirmarTransaccion(iniciaTransaccion);
            }
            catch (Exception er)
            {
                throw new NegocioException(er.Message);
            }
        }

        #endregion

        #region Metodos de consulta

        /// <summary>
        /// Pass-through to the data layer; the only change is wrapping errors as NegocioException.
        /// </summary>
        public List<TipoComprobante> Consultar(int tipoComprobanteId)
        {
            try
            {
                return Datos.Async.Sistema.TiposComprobante.Get().Consultar(tipoComprobanteId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<TipoComprobante> ConsultarOrdenCodigo()
        {
            try
            {
                return Datos.Async.Sistema.TiposComprobante.Get().ConsultarOrdenCodigo();
            }
            catch (Exception er)
            {
                throw new NegocioException(er.Message);
            }
        }

        public List<TipoComprobante> ConsultarOrdenNombre()
        {
            try
            {
                return Datos.Async.Sistema.TiposComprobante.Get().ConsultarOrdenNombre();
            }
            catch (Exception er)
            {
                throw new NegocioException(er.Message);
            }
        }

        /// <summary>
        /// Overload that hands documentoId to the data layer's ordered-by-code query.
        /// </summary>
        public List<TipoComprobante> ConsultarOrdenCodigo(int documentoId)
        {
            try
            {
                return Datos.Async.Sistema.TiposComprobante.Get().ConsultarOrdenCodigo(documentoId);
            }
            catch (Exception er)
            {
                throw new NegocioException(er.Message);
            }
        }

        /// <summary>
        /// Overload that hands documentoId to the data layer's ordered-by-name query.
        /// </summary>
        public List<TipoComprobante> ConsultarOrdenNombre(int documentoId)
        {
            try
            {
                return Datos.Async.Sistema.TiposComprobante.Get().ConsultarOrdenNombre(documentoId);
            }
            catch (Exception er)
            {
                throw new NegocioException(er.Message);
            }
        }
        #endregion
    }
}
