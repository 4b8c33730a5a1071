/*
 * Models a product transfer between warehouses as a pair of inventory documents: an outgoing
 * OtroEgreso and an incoming OtroIngreso. The Asignar methods store values on the inherited
 * transfer fields and pass them on to one or both inner documents, so the two documents share the
 * same third party, point of emission, concept and notes. The warehouses are crossed: the origin
 * warehouse is the egreso's own warehouse and the ingreso's origin, and the destination warehouse
 * is the reverse. Buscar finds one stored transfer by series and number, copies its fields and
 * reloads both inner documents by their ids. Procesar hands the work to the egreso.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ixmezo.Negocio.Inventario
{
    /// <summary>
    /// Inherits the stored transfer fields, such as TerceroId, Serie, Numero and the two document
    /// ids, from the entity class of the same name.
    /// </summary>
    public class TransferenciaProducto : Entidades.TransferenciaProducto
    {
        /// <summary>
        /// Public field that starts in Agregar mode. AsignarModo overwrites it, and the Modo
        /// property only reads it.
        /// </summary>
        public Ixmezo.Negocio.Sistema.Modo _Modo = Ixmezo.Negocio.Sistema.Modo.Agregar;

        /// <summary>
        /// The outgoing document starts in Agregar mode. If the setter replaces it, every later
        /// Asignar, Buscar and Procesar call goes to the new instance.
        /// </summary>
        private OtroEgreso _OtroEgreso = new OtroEgreso(Negocio.Sistema.Modo.Agregar);

        public OtroEgreso OtroEgreso
        {
            get { return _OtroEgreso; }
            set { _OtroEgreso = value; }
        }

        /// <summary>
        /// The incoming document also starts in Agregar mode and follows the same replacement rule
        /// as the egreso.
        /// </summary>
        private OtroIngreso _OtroIngreso = new OtroIngreso(Negocio.Sistema.Modo.Agregar);

        public OtroIngreso OtroIngreso
        {
            get { return _OtroIngreso; }
            set { _OtroIngreso = value; }
        }

        public Ixmezo.Negocio.Sistema.Modo Modo
        {
            get { return this._Modo; }
        }

        /// <summary>
        /// Defaults to true. The setter changes only this flag, while AsignarContabilizar also
        /// pushes the value to both inner documents.
        /// </summary>
        private bool _Contabilizar = true;

        public bool Contabilizar
        {
            get { return _Contabilizar; }
            set { _Contabilizar = value; }
        }

        public TransferenciaProducto()
        {
            try
            {
                // The issue date defaults to the date from the system date service. Any failure
                // there surfaces as a NegocioException from the constructor.
                FechaEmision = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
        }

        public void Limpiar()
        {
            try
            {
                // Clears only the links to the inner documents and the third party.
                // PuntoEmisionId, FechaEmision, the motive and the OtroEgreso and OtroIngreso
                // instances keep their values.
                OtrosEgresosId = 0;
                OtrosIngresosId = 0;
                OtrosEgresos = null;
                OtrosIngresos = null;
                TerceroId = 0;
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
        }

        public void AsignarModo(Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                // Stores the mode before forwarding it. If the egreso throws, _Modo has already
                // changed.
                _Modo = modo;
                _OtroEgreso.AsignarModo(modo);
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
        }

        public void AsignarContabilizar(bool contabilizar)
        {
            try
            {
                // The flag is set here first and then passed to the egreso and the ingreso in that
                // order.
                _Contabilizar = contabilizar;
                _OtroEgreso.AsignarContabilizar(contabilizar);
                _OtroIngreso.AsignarContabilizar(contabilizar);
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
        }

        public bool AsignarBodegaOrigen(int bodegaOrigenId)
        {
            try
            {
                // The origin warehouse is the one the goods leave, so it is the egreso's own
                // warehouse and is recorded as the origin on the ingreso.
                _OtroEgreso.AsignarBodega(bodegaOrigenId);
                _OtroIngreso.AsignarBodegaOrigen(bodegaOrigenId);
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
            // Always returns true when no exception occurs. Failures are reported only by
            // throwing.
            return true;
        }

        public bool AsignarBodegaDestino(int bodegaDestinoId)
        {
            try
            {
                // Mirrors AsignarBodegaOrigen: the destination is recorded on the egreso and
                // becomes the ingreso's own warehouse.
                _OtroEgreso.AsignarBodegaDestino(bodegaDestinoId);
                _OtroIngreso.AsignarBodega(bodegaDestinoId);
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
            return true;
        }

        public void AsignarTercero(int terceroId)
        {
            try
            {
                // A zero or negative id is rejected before anything is stored, so TerceroId and
                // both documents keep their previous third party.
                if (!(terceroId > 0))
                    throw new NegocioException("Seleccione un tercero.");

                TerceroId = terceroId;

                _OtroEgreso.AsignarTercero(terceroId);
                _OtroIngreso.AsignarTercero(terceroId);
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
        }

        public void AsignarPuntoEmision(int puntoEmisionId)
        {
            try
            {
                // Applies the same positive-id rule as AsignarTercero. For example, 0 throws
                // "Seleccione un punto de emisión." and nothing changes.
                if (!(puntoEmisionId > 0))
                    throw new NegocioException("Seleccione un punto de emisión.");

                PuntoEmisionId = puntoEmisionId;
                _OtroEgreso.AsignarPuntoEmision(puntoEmisionId);
                _OtroIngreso.AsignarPuntoEmision(puntoEmisionId);
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
        }

        public void AsignarFechaEmision(DateTime fechaEmision)
        {
            try
            {
                if (string.IsNullOrEmpty(fechaEmision.ToShortDateString()))
                    throw new NegocioException("Ingrese una fecha válida.");


                // The date validator runs before the assignment, so FechaEmision changes only when
                // the date passes validation.
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(fechaEmision);

                FechaEmision = fechaEmision;

                _OtroEgreso.AsignarFechaEmision(fechaEmision);
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
        }

        public void AsignarMotivoMovimientoInventario(int motivoMovimientoInventarioId)
        {
            try
            {
                // Stored without any range check, unlike the third party and the point of
                // emission.
                MotivoMovimientoInventarioId = motivoMovimientoInventarioId;
                _OtroEgreso.AsignarMotivoMovimientoInventario(motivoMovimientoInventarioId);
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
        }

        public void AsignarConcepto(string concepto)
        {
            try
            {
                // Concept and notes are not kept on the transfer itself, only on the two inner
                // documents.
                _OtroEgreso.AsignarConcepto(concepto);
                _OtroIngreso.AsignarConcepto(concepto);
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
        }

        public void AsignarNotas(string notas)
        {
            try
            {
                _OtroEgreso.AsignarNotas(notas);
                _OtroIngreso.AsignarNotas(notas);
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
        }

        public bool Buscar(int puntoEmisionId, int numero)
        {
            try
            {
                // Looks up the point of emission by its id. An empty result means it does not
                // exist and raises an error.
                List<Entidades.PuntoEmision> puntosEmision = Datos.Async.Sistema.PuntosEmision.Get().Consultar(puntoEmisionId);
                if (!(puntosEmision.Count > 0))
                    throw new NegocioException("Punto de emisión no existe.");

                // Builds the series from the current establishment's Numero and the point's
                // Numero, then searches with the string overload.
                return Buscar(Entorno.Variables.Establecimiento.Numero + puntosEmision[0].Numero, numero);
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
        }

        public bool Buscar(string serie, int numero)
        {
            try
            {
                // The query is limited to the current establishment, together with the series and
                // the number.
                List<Entidades.TransferenciaProducto> _TransferenciaProductos = Datos.Async.Inventario.TransferenciasProductos.Get().ConsultarPorNumero(Entorno.Variables.Establecimiento.EstablecimientoId, serie, numero);
                // Each rejection shows a message box and returns false without touching any field.
                // Only a single match that is not annulled gets loaded.
                if (!(_TransferenciaProductos.Count > 0))
                {
                    MessageBox.Show("Documento no existe...!", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                else if (_TransferenciaProductos.Count > 1)
                {
                    // For example, two rows with the same series and number show "Existen 2
                    // documentos…" and return false.
                    MessageBox.Show("Existen " + _TransferenciaProductos.Count + " documentos con esta misma serie y número.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                else if (_TransferenciaProductos[0].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    MessageBox.Show("Otros Ingresos No: " + serie + "-" + numero.ToString() + " se encuentra anulado y no se puede modificar.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                // Reached only when exactly one transfer matched and its state is not ANULADO.
                ConfigurarPropiedades(_TransferenciaProductos[0]);
                return true;
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
        }

        private void ConfigurarPropiedades(Entidades.TransferenciaProducto _TransferenciaProductos)
        {
            try
            {
                // Copies the stored header field by field onto this instance, replacing any values
                // that were assigned before.
                TransferenciaProductoId = _TransferenciaProductos.TransferenciaProductoId;
                PuntoEmisionId = _TransferenciaProductos.PuntoEmisionId;
                TerceroId = _TransferenciaProductos.TerceroId;
                MotivoMovimientoInventarioId = _TransferenciaProductos.MotivoMovimientoInventarioId;
                OtrosEgresosId = _TransferenciaProductos.OtrosEgresosId;
                OtrosIngresosId = _TransferenciaProductos.OtrosIngresosId;
                EstadoDocumentoId = _TransferenciaProductos.EstadoDocumentoId;
                FechaEmision = _TransferenciaProductos.FechaEmision;
                Serie = _TransferenciaProductos.Serie;
                Numero = _TransferenciaProductos.Numero;
                Total = _TransferenciaProductos.Total;

                // Runs after the ids are copied, so each inner document reloads the record linked
                // to this transfer.
                _OtroEgreso.Buscar(OtrosEgresosId);
                _OtroIngreso.Buscar(OtrosIngresosId);
            }
            catch (Exception error)
            {
                throw new NegocioException(error.Message);
            }
        }

        public void Procesar()
        {
            try
            {
                // Processing is handed to the egreso. Errors come back as a plain Exception that
                // keeps only the message.
                _OtroEgreso.Procesar();
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }
    }
}
