using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Ixmezo.Entorno;
using TRANSACCION = Ixmezo.Entorno.Constantes.TRANSACCIONES;
using PERMISOS = Ixmezo.Entorno.Constantes.PERMISOS;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// The company database seen from the business layer: the connection and transactions of the
    /// data layer, and the tools of the database tools screen (wipe the movements, correct the
    /// documents and balances of a period, correct the warehouses' opening balances).
    /// </summary>
    public class BaseDatos
    {
        private BaseDatos() { }

        public static BaseDatos Get()
        {
            return Singleton<BaseDatos>.Instancia;
        }

        #region Conexión y transacciones
        public void Conectar() { Datos.BaseDatos.Get().Conectar(); }
        public void Desconectar() { Datos.BaseDatos.Get().Desconectar(); }
        public bool IniciarTransaccion() { return Datos.BaseDatos.Get().IniciarTransaccion(); }
        public bool IniciarTransaccion(TRANSACCION transaccion, PERMISOS permiso) { return Datos.BaseDatos.Get().IniciarTransaccion(transaccion, permiso); }
        public void ConfirmarTransaccion(bool confirmar) { Datos.BaseDatos.Get().ConfirmarTransaccion(confirmar); }
        public void CancelarTransaccion() { Datos.BaseDatos.Get().CancelarTransaccion(); }
        public DataSet ExecuteQueryDataSetDirect(string query) { return Datos.BaseDatos.Get().ExecuteQueryDataSetDirect(query); }
        #endregion

        #region Herramientas
        public List<Ixmezo.Entidades.BaseDato> Consultar(string nombre)
        {
            try
            {
                return Datos.Async.Sistema.BasesDatos.Get().Consultar(nombre);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void BorrarDatosMovimientos()
        {
            try
            {
                Datos.Async.Sistema.BasesDatos.Get().BorrarDatosMovimientos();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Corrects the year (and month; 0 is the whole year): the inventory documents' totals and
        /// lines when cost or stock is asked for, and, with documents, the withholding flags of the
        /// purchases and the balances of payables and receivables. Each step is reported to the
        /// worker through Variables.MensajeBgwWorker.
        /// </summary>
        public void Corregir(BackgroundWorker worker, bool documentos, bool costo, bool stock, bool precios,
            bool comprasSujetasNoSujetasRetencion, bool cuentasPorPagarSaldos, bool cuentasPorCobrarSaldos, int anio, int mes)
        {
            try
            {
                if (costo || stock)
                {
                    Informar(worker, 25, "Corrigiendo inventario " + anio);
                    Datos.Async.Inventario.Inventarios.Get().Corregir(anio);
                    Datos.Async.Inventario.DetalleInventario.Get().Corregir(anio);
                }
                if (documentos && comprasSujetasNoSujetasRetencion)
                {
                    Informar(worker, 50, "Corrigiendo compras sujetas y no sujetas a retención");
                    Datos.Compras.Compras.Get().CorregirSujetaRetencion(anio, mes);
                    Datos.Compras.Compras.Get().CorregirConceptoRetencionCompraNoSujetaRetencion(anio, mes);
                }
                if (documentos && cuentasPorPagarSaldos)
                {
                    Informar(worker, 75, "Corrigiendo saldos de cuentas por pagar");
                    Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().CorregirSaldos(anio, mes);
                }
                if (documentos && cuentasPorCobrarSaldos)
                {
                    Informar(worker, 90, "Corrigiendo saldos de cuentas por cobrar");
                    Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().CorregirSaldos(anio, mes);
                }
                Informar(worker, 100, "Corrección terminada.");
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Rewrites the opening-balance rows of each warehouse of the establishment for the current fiscal year.
        /// </summary>
        public void CorregirRegistrosBodegas()
        {
            try
            {
                int ejercicio = DateTime.Get().Fecha().Year;
                int ejercicioContableId = Datos.Async.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(ejercicio)[0].EjercicioContableId;
                foreach (Ixmezo.Entidades.Bodega bodega in Bodegas.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId))
                    Datos.Async.Sistema.SaldoBodegas.Get().CorregirRegistros(ejercicioContableId, Variables.Establecimiento.EstablecimientoId, bodega.BodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Rewrites the opening stock of each warehouse of the establishment for the current fiscal year.
        /// </summary>
        public void CorregirSaldoBodegas()
        {
            try
            {
                foreach (Ixmezo.Entidades.Bodega bodega in Bodegas.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId))
                    Datos.Async.Sistema.SaldoBodegas.Get().CorregirSaldos(DateTime.Get().Fecha().Year, bodega.BodegaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private static void Informar(BackgroundWorker worker, int porcentaje, string mensaje)
        {
            Variables.MensajeBgwWorker = mensaje;
            if (worker != null && worker.WorkerReportsProgress)
                worker.ReportProgress(porcentaje);
        }
        #endregion
    }
}
