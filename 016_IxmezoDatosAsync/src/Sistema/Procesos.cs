/*
 * Reads, adds, changes and deletes process records through named database routines. Parameterless
 * queries differ only in the routine they name: ordering by code or by name, visible-only lists,
 * bank sub-account income or expense, and cash book. Queries that take arguments wrap each one in
 * a MySqlParameter. Lists come from a fresh Servicios<Proceso> per call, while CodigoSugerido asks
 * BaseDatos directly for an int. Every method turns any failure into a BaseDatosException carrying
 * only the original message, and the class keeps no state between calls.
 */
using System;
using System.Collections.Generic;

using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Procesos
    {
        /// <summary>
        /// Private constructor, so instances come only through Get.
        /// </summary>
        private Procesos()
        {
        }
        /// <summary>
        /// Hands back the object held in Singleton&lt;Procesos&gt;.Instancia; there are no fields,
        /// so every method behaves the same whichever caller reaches it.
        /// </summary>
        public static Procesos Get()
        {
            return Singleton<Procesos>.Instancia;
        }

        /// <summary>
        /// The visibility filter and the ordering live in the routine, not in this code. A
        /// different order means calling the name-ordered variant or changing the routine.
        /// </summary>
        public List<Proceso> ConsultarVisiblesOrdenCodigo()
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();

                return servicios.Select("spProcesosConsultarVisiblesOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Same visible-only list as the method above, with ordering by name decided server side.
        /// </summary>
        public List<Proceso> ConsultarVisiblesOrdenNombre()
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();

                return servicios.Select("spProcesosConsultarVisiblesOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Unfiltered counterpart of the visible-by-code query; it includes processes not marked
        /// visible, as far as the routine name implies.
        /// </summary>
        public List<Proceso> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();

                return servicios.Select("spProcesosConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Takes no arguments; the routine alone decides which processes belong to bank sub-account
        /// income.
        /// </summary>
        public List<Proceso> ConsultarPorSubCuentaBancoIngresos()
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();

                return servicios.Select("spProcesosConsultarPorSubCuentaBancoIngresos");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Expense side of the previous query, built identically apart from the routine name.
        /// </summary>
        public List<Proceso> ConsultarPorSubCuentaBancoEgresos()
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();

                return servicios.Select("spProcesosConsultarPorSubCuentaBancoEgresos");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Unfiltered list ordered by name, pairing with ConsultarOrdenCodigo.
        /// </summary>
        public List<Proceso> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();

                return servicios.Select("spProcesosConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// C# overload resolution picks this by-code query for a string argument and the next
        /// method for an int. Both return a list, not a single Proceso, so callers take the first
        /// element themselves.
        /// </summary>
        public List<Proceso> Consultar(string codigo)
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();
                MySqlParameter prmCodigo = new MySqlParameter("_Codigo", codigo);

                return servicios.Select("spProcesosConsultarPorCodigo", new[] { prmCodigo });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Queries by numeric id through the generic by-id routine.
        /// </summary>
        public List<Proceso> Consultar(int ProcesoId)
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();
                MySqlParameter prmProcesoId = new MySqlParameter("_ProcesoId", ProcesoId);

                return servicios.Select("spProcesosConsultar", new[] { prmProcesoId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Filters by cash movement reason id, passed under the same name the argument carries.
        /// </summary>
        public List<Proceso> ConsultarPorMotivoMovimientoCaja(int _MotivoMovimientoCajaId)
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();
                MySqlParameter prmMotivoMovimientoCajaId = new MySqlParameter("_MotivoMovimientoCajaId", _MotivoMovimientoCajaId);

                return servicios.Select("spProcesosConsultarPorMotivoMovimientoCaja", new[] { prmMotivoMovimientoCajaId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Parameterless query whose selection of cash book processes is entirely inside the
        /// routine.
        /// </summary>
        public List<Proceso> ConsultarPorLibroCaja()
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();

                return servicios.Select("spProcesosConsultarPorLibroCaja");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Returns processes of one module; ConsultarVisiblesPorModulo is the variant that limits
        /// the result to visible ones.
        /// </summary>
        public List<Proceso> ConsultarPorModulo(int _ModuloId)
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();
                MySqlParameter prmModuloId = new MySqlParameter("_ModuloId", _ModuloId);

                return servicios.Select("spProcesosConsultarPorModulo", new[] { prmModuloId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Same module filter as above with visibility applied by the routine.
        /// </summary>
        public List<Proceso> ConsultarVisiblesPorModulo(int _ModuloId)
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();
                MySqlParameter prmModuloId = new MySqlParameter("_ModuloId", _ModuloId);

                return servicios.Select("spProcesosConsultarVisiblesPorModulo", new[] { prmModuloId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Filters by daily voucher type id; the parameter name _TipoComprobanteDiario has no Id
        /// suffix, and it has to match the routine's declared name.
        /// </summary>
        public List<Proceso> ConsultarPorTipoComprobanteDiario(int _TipoComprobanteDiario)
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();
                MySqlParameter prmTipoComprobanteDiario = new MySqlParameter("_TipoComprobanteDiario", _TipoComprobanteDiario);

                return servicios.Select("spProcesosConsultarPorTipoComprobanteDiario", new[] { prmTipoComprobanteDiario });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Bypasses Servicios and reads one integer from ExecuteScalarInteger, so the suggestion is
        /// computed by the database on each call, not cached here.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spProcesosConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Inserts a process from seven entity properties and returns Servicios.Insert's int.
        /// ProcesoId is not sent. Parameter names here carry no leading underscore, unlike the
        /// queries and Eliminar, so each must match its own routine's declaration.
        /// </summary>
        public int Agregar(Proceso proceso)
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();
                MySqlParameter prmModuloId = new MySqlParameter("ModuloId", proceso.ModuloId);
                MySqlParameter prmTipoComprobanteDiarioId = new MySqlParameter("TipoComprobanteDiarioId", proceso.TipoComprobanteDiarioId);
                MySqlParameter prmCodigo = new MySqlParameter("Codigo", proceso.Codigo);
                MySqlParameter prmNombre = new MySqlParameter("Nombre", proceso.Nombre);
                MySqlParameter prmContabilizar = new MySqlParameter("Contabilizar", proceso.Contabilizar);
                MySqlParameter prmVisible = new MySqlParameter("Visible", proceso.Visible);
                MySqlParameter prmNotas = new MySqlParameter("Notas", proceso.Notas);

                return servicios.Insert("spProcesosAgregar", proceso, new[] { prmModuloId, prmTipoComprobanteDiarioId, prmCodigo, prmNombre, prmContabilizar, prmVisible, prmNotas });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Sends every editable property plus ProcesoId to select the row. A Proceso built with
        /// only the changed fields set would send C# default values for the rest.
        /// </summary>
        public void Modificar(Proceso proceso)
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();
                MySqlParameter prmProcesoId = new MySqlParameter("ProcesoId", proceso.ProcesoId);
                MySqlParameter prmModuloId = new MySqlParameter("ModuloId", proceso.ModuloId);
                MySqlParameter prmTipoComprobanteDiarioId = new MySqlParameter("TipoComprobanteDiarioId", proceso.TipoComprobanteDiarioId);
                MySqlParameter prmCodigo = new MySqlParameter("Codigo", proceso.Codigo);
                MySqlParameter prmNombre = new MySqlParameter("Nombre", proceso.Nombre);
                MySqlParameter prmContabilizar = new MySqlParameter("Contabilizar", proceso.Contabilizar);
                MySqlParameter prmVisible = new MySqlParameter("Visible", proceso.Visible);
                MySqlParameter prmNotas = new MySqlParameter("Notas", proceso.Notas);

                servicios.Update("spProcesosModificar", proceso, new[] { prmProcesoId, prmModuloId, prmTipoComprobanteDiarioId, prmCodigo, prmNombre, prmContabilizar, prmVisible, prmNotas });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Removes one process by id via Servicios.Execute; any returned value is discarded and
        /// failures surface as BaseDatosException.
        /// </summary>
        public void Eliminar(int procesoId)
        {
            try
            {
                Servicios<Proceso> servicios = new Servicios<Proceso>();
                MySqlParameter prmProcesoId = new MySqlParameter("_ProcesoId", procesoId);

                servicios.Execute("spProcesosEliminar", new[] { prmProcesoId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
