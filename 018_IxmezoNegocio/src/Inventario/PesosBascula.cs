/*
 * Business-level access to weighbridge tickets through one shared instance. Queries pass through
 * to the data layer and wrap any failure in NegocioException. Guardar saves a PesoBascula or
 * PesoBasculaArroz inside one transaction: it validates, recalculates, numbers or updates the
 * ticket, then rewrites its dependent rows. Anular and Restaurar share CambiarEstado, which checks
 * that the state change is allowed before it writes the new state and its audit entry.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Inventario
{
    public class PesosBascula
    {
        /// <summary>
        /// Private, so the only instance is the one returned by Get.
        /// </summary>
        private PesosBascula()
        {
        }

        public static PesosBascula Get()
        {
            return Singleton<PesosBascula>.Instancia;
        }

        public List<Ixmezo.Entidades.PesoBascula> Consultar(int _PesoBasculaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.PesosBascula.Get().Consultar(_PesoBasculaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.DetallePesoBascula> ConsultarDetalle(int _PesoBasculaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.DetallePesoBascula.Get().Consultar(_PesoBasculaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesPesoBascula> ConsultarComprobantesPorFecha(System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.PesosBascula.Get().ConsultarComprobantesPorFecha(_FechaDesde, _FechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesPesoBascula> ConsultarComprobantesPorTipoMovimiento(string _TipoMovimiento)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.PesosBascula.Get().ConsultarComprobantesPorTipoMovimiento(_TipoMovimiento);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.PesoBascula> ConsultarPorNumero(string _Serie, int _Numero)
        {
            try
            {
                return Ixmezo.Datos.Async.Inventario.PesosBascula.Get().ConsultarPorNumero(_Serie, _Numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    
        /// <summary>
        /// The tickets of the dates in one state (an annulled one, for instance).
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesPesoBascula> ConsultarComprobantesPorFecha(int estadoDocumentoId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                string estado = ((Entorno.Constantes.ESTADO_DOCUMENTO)estadoDocumentoId).ToString();
                // All tickets of the dates are fetched first and filtered in memory, comparing the
                // state constant's name with each ticket's state name, ignoring case.
                return ConsultarComprobantesPorFecha(_FechaDesde, _FechaHasta).FindAll(c => estado.Equals(c.EstadoDocumentoNombre, StringComparison.OrdinalIgnoreCase));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A ticket by number in the database of another company of this server, with its product
        /// there.
        /// </summary>
        public List<Ixmezo.Entidades.PesoBascula> ConsultarPorNumero(string baseDatos, string _Serie, int _Numero)
        {
            // The data layer takes its database from this shared setting, so it is switched for
            // the query and restored in finally even when the query throws.
            string propia = Entorno.Variables.BaseDatos;
            try
            {
                // A null or empty name queries the current company's own database.
                Entorno.Variables.BaseDatos = string.IsNullOrEmpty(baseDatos) ? propia : baseDatos;
                List<Ixmezo.Entidades.PesoBascula> pesos = Ixmezo.Datos.Async.Inventario.PesosBascula.Get().ConsultarPorNumero(_Serie, _Numero);
                foreach (Ixmezo.Entidades.PesoBascula peso in pesos)
                    peso.Producto = Ixmezo.Datos.Sistema.Productos.Get().Consultar(peso.ProductoId).Find(p => true) ?? new Ixmezo.Entidades.Producto();
                return pesos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
            finally
            {
                Entorno.Variables.BaseDatos = propia;
            }
        }

        /// <summary>
        /// Saves the first weighing of a ticket as a new numbered ticket, or the second one onto
        /// it, with its weighings, the company it was weighed for and, for rice, its tolerances.
        /// </summary>
        public int Guardar(PesoBascula pesoBascula)
        {
            try
            {
                // The ticket's mode decides both the transaction and permission checked and
                // whether it is inserted or updated.
                bool agregar = pesoBascula.Modo == Sistema.Modo.Agregar;
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(
                    agregar ? Entorno.Constantes.TRANSACCIONES.INVENTARIO_PESOS_BASCULA_AGREGAR : Entorno.Constantes.TRANSACCIONES.INVENTARIO_PESOS_BASCULA_MODIFICAR,
                    agregar ? Entorno.Constantes.PERMISOS.INVENTARIO_PESOS_BASCULA_AGREGAR : Entorno.Constantes.PERMISOS.INVENTARIO_PESOS_BASCULA_MODIFICAR);

                // These checks run after the transaction has started, so a failed check ends in a
                // NegocioException without confirming it.
                if (!agregar && pesoBascula.PesoBasculaId <= 0)
                    throw new NegocioException("Seleccione un documento.");
                if (pesoBascula.TerceroId <= 0)
                    throw new NegocioException("Seleccione un tercero.");
                if (pesoBascula.ProductoId <= 0)
                    throw new NegocioException("Seleccione un producto.");
                if (string.IsNullOrEmpty(pesoBascula.Placa))
                    throw new NegocioException("Ingrese la placa.");

                // Recalculated before saving, so stored totals match the current inputs; a tare
                // larger than the gross stops the save here.
                pesoBascula.CalcularPesoNeto();
                bool arroz = pesoBascula is PesoBasculaArroz;
                if (agregar)
                {
                    pesoBascula.EstadoDocumentoId = (int)Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO;
                    // Takes the series and next number for the ticket's emission point; if no
                    // numbering is configured, indexing the empty list throws and the save fails.
                    Entidades.NumeracionDocumento numeracion = Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarNumeracion((int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, pesoBascula.PuntoEmisionId)[0];
                    pesoBascula.Serie = numeracion.Serie;
                    pesoBascula.Numero = numeracion.Numero;
                    // Rice tickets are written by their own data class, which also stores the
                    // defect columns.
                    pesoBascula.PesoBasculaId = arroz ? Ixmezo.Datos.Async.Inventario.PesosBasculaArroz.Get().Agregar(pesoBascula)
                                                      : Ixmezo.Datos.Async.Inventario.PesosBascula.Get().Agregar(pesoBascula);
                    Sistema.AuditoriaDocumentos.Get().Ingresado((int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, pesoBascula.PesoBasculaId);
                }
                else
                {
                    pesoBascula.EstadoDocumentoId = (int)Entorno.Constantes.ESTADO_DOCUMENTO.EDITADO;
                    if (arroz)
                        Ixmezo.Datos.Async.Inventario.PesosBasculaArroz.Get().Modificar(pesoBascula);
                    else
                        Ixmezo.Datos.Async.Inventario.PesosBascula.Get().Modificar(pesoBascula);
                    Sistema.AuditoriaDocumentos.Get().Editado((int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, pesoBascula.PesoBasculaId);
                }
                // The scale and the carrier's identification and name are written separately after
                // insert or update, so both paths store them the same way.
                Ixmezo.Datos.Async.Inventario.PesosBascula.Get().ModificarBascula(pesoBascula.PesoBasculaId, pesoBascula.BasculaId);
                Ixmezo.Datos.Async.Inventario.PesosBascula.Get().ModificarTransportista(pesoBascula.PesoBasculaId, pesoBascula.Transportista.Identificacion ?? "", pesoBascula.Transportista.Nombre ?? "");

                // Stored weighings are deleted and the current list re-added, so the saved rows
                // always mirror the list, removals included; each row gets the ticket id first.
                Ixmezo.Datos.Async.Inventario.DetallePesoBascula.Get().Eliminar(pesoBascula.PesoBasculaId);
                foreach (Entidades.DetallePesoBascula peso in pesoBascula.DetallePesoBascula)
                {
                    peso.PesoBasculaId = pesoBascula.PesoBasculaId;
                    peso.DetallePesoBasculaId = Ixmezo.Datos.Async.Inventario.DetallePesoBascula.Get().Agregar(peso);
                }

                // The company link is rewritten the same way and only kept when the ticket belongs
                // to a database other than the current one.
                Ixmezo.Datos.Async.Inventario.PesoBasculasPorEmpresa.Get().EliminarPorPesoBascula(pesoBascula.PesoBasculaId);
                if (!string.IsNullOrEmpty(pesoBascula.Empresa.BaseDatos) && pesoBascula.Empresa.BaseDatos != Entorno.Variables.BaseDatos)
                    Ixmezo.Datos.Async.Inventario.PesoBasculasPorEmpresa.Get().Agregar(new Entidades.PesoBascula_Empresa { PesoBasculaId = pesoBascula.PesoBasculaId, Empresa = pesoBascula.Empresa.BaseDatos });

                if (arroz)
                {
                    PesoBasculaArroz pesoArroz = (PesoBasculaArroz)pesoBascula;
                    // The tolerance link is replaced likewise; a table with no id leaves the
                    // ticket without one.
                    Ixmezo.Datos.Async.Sistema.ValorToleranciaArrozPorPesoBascula.Get().EliminarPorPesoBascula(pesoArroz.PesoBasculaId);
                    if (pesoArroz.ValorToleranciaArrozId > 0)
                        Ixmezo.Datos.Async.Sistema.ValorToleranciaArrozPorPesoBascula.Get().Agregar(pesoArroz.ValorToleranciaArrozId, pesoArroz.PesoBasculaId);
                }

                // Confirmed only after every write has succeeded.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                return pesoBascula.PesoBasculaId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Anular(int pesoBasculaId, string motivo)
        {
            CambiarEstado(pesoBasculaId, motivo, Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO, Entorno.Constantes.TRANSACCIONES.INVENTARIO_PESOS_BASCULA_ANULAR, Entorno.Constantes.PERMISOS.INVENTARIO_PESOS_BASCULA_ANULAR);
        }

        public void Restaurar(int pesoBasculaId, string motivo)
        {
            CambiarEstado(pesoBasculaId, motivo, Entorno.Constantes.ESTADO_DOCUMENTO.RESTAURADO, Entorno.Constantes.TRANSACCIONES.INVENTARIO_PESOS_BASCULA_RESTAURAR, Entorno.Constantes.PERMISOS.INVENTARIO_PESOS_BASCULA_RESTAURAR);
        }

        /// <summary>
        /// Shared by Anular and Restaurar, which differ only in the target state, transaction and
        /// permission.
        /// </summary>
        private void CambiarEstado(int pesoBasculaId, string motivo, Entorno.Constantes.ESTADO_DOCUMENTO estado, Entorno.Constantes.TRANSACCIONES codigoTransaccion, Entorno.Constantes.PERMISOS permiso)
        {
            try
            {
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(codigoTransaccion, permiso);
                // Runs before the ticket is read, so a change the audit does not allow stops here.
                Sistema.AuditoriaDocumentos.Get().ValidarEstado((int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, pesoBasculaId, (int)estado);
                List<Entidades.PesoBascula> pesos = Ixmezo.Datos.Async.Inventario.PesosBascula.Get().Consultar(pesoBasculaId);
                if (pesos.Count <= 0)
                    throw new NegocioException("El documento no existe...");
                // The whole stored row is written back with only its state changed; the reason
                // goes to the audit entry, not to the ticket.
                pesos[0].EstadoDocumentoId = (int)estado;
                Ixmezo.Datos.Async.Inventario.PesosBascula.Get().Modificar(pesos[0]);
                Sistema.AuditoriaDocumentos.Get().CambiarEstado((int)Entorno.Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, pesoBasculaId, (int)estado, motivo);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
