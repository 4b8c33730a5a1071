using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using CuentaContable = Ixmezo.Entidades.CuentaContable;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// Data access for accounts, reached only through Get(); the private constructor keeps callers
    /// from creating their own instances. Every method runs one stored routine and rethrows any
    /// exception as BaseDatosException built from the original message text.
    /// </summary>
    public class CuentasContables
    {
        #region Constructores

        private CuentasContables()
        {

        }

        /// <summary>
        /// Returns the shared instance held by Singleton&lt;CuentasContables&gt;. The class keeps
        /// no state of its own, so all callers share the same object.
        /// </summary>
        public static CuentasContables Get()
        {
            return Singleton<CuentasContables>.Instancia;
        }

        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Consulta los datos del balance de una cuenta contable para un ejercicio contable en especifico
        /// </summary>
        /// <param name="_EjercicioContable">Ejercicio Contable</param>
        /// <param name="_CuentaContableId">Cuenta Contable Id </param>
        /// <returns>Retorna el total del balance del ejercicio contable</returns>
        public decimal ConsultarBalancePorEjercicio(int _EjercicioContable, int _CuentaContableId)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                MySqlParameter pEjercicioContable = new MySqlParameter("_EjercicioContable", _EjercicioContable);
                MySqlParameter pCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                // The fiscal year is sent as an int. The procedure computes the total, and this
                // method returns it through ExecuteScalarDecimal.
                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasContablesConsultarBalancePorEjercicioContable", pEjercicioContable, pCuentaContableId);
            }
            catch (Exception ex)
            {
                // Callers only ever see BaseDatosException from this class. Only the message text
                // of the original exception is passed on, so code that handles MySqlException must
                // catch BaseDatosException instead.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los datos del balance de una cuenta contable a partir de una fecha en específica
        /// </summary>
        /// <param name="_CuentaContableId">Cuenta Contable Id</param>
        /// <param name="_Fecha">Fecha</param>
        /// <returns>Retorna el total del balance a una fecha en específica</returns>
        public decimal ConsultarBalancePorFecha(int _CuentaContableId, System.DateTime _Fecha)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                MySqlParameter pCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter pFecha = new MySqlParameter("_Fecha", _Fecha);
                // This routine's name starts with "ft" rather than "sp". It is still called
                // through the same ExecuteScalarDecimal path as the other balance lookups.
                return BaseDatos.Get().ExecuteScalarDecimal("ftCuentasContablesConsultarBalancePorFecha", pCuentaContableId, pFecha);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los datos del balance de una cuenta contable en un rango de fechas
        /// </summary>
        /// <param name="_CuentaContableId">Cuenta Contable Id</param>
        /// <param name="_FechaDesde">Fecha desde</param>
        /// <param name="_FechaHasta">Fecha hasta</param>
        /// <returns>Retorna el total del balance de un rango de fechas</returns>
        public decimal ConsultarBalancePorRangoFechas(int _CuentaContableId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                MySqlParameter pCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter pFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter pFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                // Nothing here checks that _FechaDesde is not after _FechaHasta. What a reversed
                // range returns depends on the procedure.
                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasContablesConsultarBalancePorRangoFechas", pCuentaContableId, pFechaDesde, pFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna las cuentas contables que igualan a una cadena de búsqueda por código con un género en específico
        /// </summary>
        /// <param name="cadena">Cadena de búsqueda</param>
        /// <param name="genero">Género</param>
        public List<CuentaContable> ConsultarPorCodigo(string cadena, string genero)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                // The parameter names here are "cadena" and "genero", without the leading
                // underscore used elsewhere in this class. They must match the names declared by
                // this procedure, so do not make them consistent with the other methods.
                MySqlParameter pInvocador = new MySqlParameter("cadena", cadena);
                MySqlParameter pGenero = new MySqlParameter("genero", genero);
                return servicios.Select("spCuentasContablesConsultarPorCodigoPorGenero", pInvocador, pGenero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna las cuentas contables que igualan a una cadena de búsqueda por nombre con un género en específico
        /// </summary>
        /// <param name="cadena">Cadena de búsqueda</param>
        /// <param name="genero">Género</param>
        public List<CuentaContable> ConsultarPorNombre(string cadena, string genero)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                // These use the same "cadena" and "genero" names as the code search, for the same
                // reason. They must match what spCuentasContablesConsultarPorNombrePorGenero
                // declares.
                MySqlParameter pInvocador = new MySqlParameter("cadena", cadena);
                MySqlParameter pGenero = new MySqlParameter("genero", genero);
                return servicios.Select("spCuentasContablesConsultarPorNombrePorGenero", pInvocador, pGenero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna las cuentas contables que igualan a una cadena de búsqueda por código
        /// </summary>
        /// <param name="cadena">Cadena de búsqueda</param>
        public List<CuentaContable> ConsultarPorCodigo(string cadena)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", cadena);
                // The value is passed to the procedure unchanged. Any matching rule, exact or
                // partial, lives in spCuentasContablesConsultarPorCodigo.
                return servicios.Select("spCuentasContablesConsultarPorCodigo", pCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna las cuentas contables que igualan a una cadena de búsqueda por código 
        /// </summary>
        /// <param name="cadena">Cadena de búsqueda</param>
        public List<CuentaContable> ConsultarPorCodigoCuentaContable(string cadena)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", cadena);
                // The same "_Codigo" parameter name is used here, but the search targets
                // CodigoCuentaContable through a different procedure than ConsultarPorCodigo.
                return servicios.Select("spCuentasContablesConsultarPorCodigoCuentaContable", pCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna las cuentas contables que igualan a una cadena de búsqueda por nombre
        /// </summary>
        /// <param name="cadena">Cadena de búsqueda</param>
        public List<CuentaContable> ConsultarPorNombre(string cadena)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                MySqlParameter pNombre = new MySqlParameter("_Nombre", cadena);
                return servicios.Select("spCuentasContablesConsultarPorNombre", pNombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna las cuentas contables ordenadas por código
        /// </summary>
        public List<CuentaContable> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                // The order comes from the procedure, and this method applies no sorting of its
                // own.
                return servicios.Select("spCuentasContablesConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<CuentaContable> ConsultarPorNivel(int _Nivel)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                MySqlParameter pNivel = new MySqlParameter("_Nivel", _Nivel);
                // Returns the accounts at the given level. Zero or an unused level gives whatever
                // the procedure returns for no match.
                return servicios.Select("spCuentasContablesConsultarPorNivel", pNivel);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<CuentaContable> ConsultarPorCuentaContablePadre(int _CuentaContablePadreId)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                MySqlParameter pCuentaContablePadreId = new MySqlParameter("_CuentaContablePadreId", _CuentaContablePadreId);
                // Lists the direct children of the given parent account, as the procedure defines
                // them.
                return servicios.Select("spCuentasContablesConsultarPorCuentaContablePadre", pCuentaContablePadreId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna las cuentas contables ordenadas por nombre
        /// </summary>
        public List<CuentaContable> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                return servicios.Select("spCuentasContablesConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna las cuentas contables ordenadas por código por género
        /// </summary>
        public List<Ixmezo.Clases.CuentaContable> ConsultarOrdenCodigoPorGenero(string _Genero)
        {
            try
            {
                // This method and ConsultarOrdenNombrePorGenero map rows to
                // Pandora.Clases.CuentaContable, not to the Entidades type that the alias at the
                // top of the file points to. The full name is needed because both namespaces are
                // imported.
                Servicios<Ixmezo.Clases.CuentaContable> servicios = new Servicios<Ixmezo.Clases.CuentaContable>();
                MySqlParameter pGenero = new MySqlParameter("_Genero", _Genero);
                return servicios.Select("spCuentasContablesConsultarOrdenCodigoPorGenero", pGenero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna las cuentas contables ordenadas por nombre por género
        /// </summary>
        public List<Ixmezo.Clases.CuentaContable> ConsultarOrdenNombrePorGenero(string _Genero)
        {
            try
            {
                Servicios<Ixmezo.Clases.CuentaContable> servicios = new Servicios<Ixmezo.Clases.CuentaContable>();
                MySqlParameter pGenero = new MySqlParameter("_Genero", _Genero);
                return servicios.Select("spCuentasContablesConsultarOrdenNombrePorGenero", pGenero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna una cuenta contable con el código especificado
        /// </summary>
        public List<CuentaContable> Consultar(string codigo)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", codigo);
                // This calls the same procedure with the same parameter as
                // ConsultarPorCodigo(string). It returns a list, so a code with no match gives an
                // empty result rather than a single account.
                return servicios.Select("spCuentasContablesConsultarPorCodigo", pCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna una cuenta contable filtrada por el Id Cuenta Contable especificado
        /// </summary>
        public List<CuentaContable> Consultar(int CuentaContableId)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                MySqlParameter pCuentaContableId = new MySqlParameter("_CuentaContableId", CuentaContableId);
                // Looks up by Id but still returns a list. Callers must handle an empty list when
                // the Id does not exist.
                return servicios.Select("spCuentasContablesConsultar", pCuentaContableId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna la sugerencia del próximo código disponible para la cuenta contable
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                // The suggested code is only read here and nothing is reserved. Two callers can
                // get the same suggestion before either one calls Agregar.
                return BaseDatos.Get().ExecuteScalarInteger("spCuentasContablesConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega el registro de la cuenta contable del parámetro y retorna el Id
        /// </summary>
        public int Agregar(CuentaContable cuentaContable)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                MySqlParameter pCuentaContablePadreId = new MySqlParameter("_CuentaContablePadreId", cuentaContable.CuentaContablePadreId);
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", cuentaContable.Codigo);
                MySqlParameter pCodigoCuentaContable = new MySqlParameter("_CodigoCuentaContable", cuentaContable.CodigoCuentaContable);
                MySqlParameter pNombre = new MySqlParameter("_Nombre", cuentaContable.Nombre);
                MySqlParameter pNivel = new MySqlParameter("_Nivel", cuentaContable.Nivel);
                MySqlParameter pTipo = new MySqlParameter("_Tipo", cuentaContable.Tipo);
                MySqlParameter pGenero = new MySqlParameter("_Genero", cuentaContable.Genero);
                MySqlParameter pTercero = new MySqlParameter("_Tercero", cuentaContable.Tercero);
                MySqlParameter pCentroCosto = new MySqlParameter("_CentroCosto", cuentaContable.CentroCosto);
                MySqlParameter pNaturaleza = new MySqlParameter("_Naturaleza", cuentaContable.Naturaleza);
                // Insert gets the entity as well as the parameters, and the Id it returns is the
                // result of this method. Balance and last-transaction fields are not sent, so a
                // new account starts with whatever the procedure assigns to them.
                return servicios.Insert("spCuentasContablesAgregar", cuentaContable, pCuentaContablePadreId, pCodigo, pCodigoCuentaContable, pNombre, pNivel, pTipo,
                    pGenero, pTercero, pCentroCosto, pNaturaleza);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica el registro de la cuenta contable del parámetro
        /// </summary>
        public void Modificar(CuentaContable cuentaContable)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                // The Id selects the row to update. An entity that was never loaded or added has
                // no Id to match, so check it before calling.
                MySqlParameter pCuentaContableId = new MySqlParameter("_CuentaContableId", cuentaContable.CuentaContableId);
                MySqlParameter pCuentaContablePadreId = new MySqlParameter("_CuentaContablePadreId", cuentaContable.CuentaContablePadreId);
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", cuentaContable.Codigo);
                MySqlParameter pCodigoCuentaContable = new MySqlParameter("_CodigoCuentaContable", cuentaContable.CodigoCuentaContable);
                MySqlParameter pNombre = new MySqlParameter("_Nombre", cuentaContable.Nombre);
                MySqlParameter pNivel = new MySqlParameter("_Nivel", cuentaContable.Nivel);
                MySqlParameter pTipo = new MySqlParameter("_Tipo", cuentaContable.Tipo);
                // Balance, FechaUltimaTransaccion and MontoUltimaTransaccion are all sent from the
                // entity. An entity loaded before other postings writes its stale values back over
                // the newer ones. Use ModificarBalance when only the balance should change.
                MySqlParameter pBalance = new MySqlParameter("_Balance", cuentaContable.Balance);
                MySqlParameter pFechaUltimaTransaccion = new MySqlParameter("_FechaUltimaTransaccion", cuentaContable.FechaUltimaTransaccion);
                MySqlParameter pMontoUltimaTransaccion = new MySqlParameter("_MontoUltimaTransaccion", cuentaContable.MontoUltimaTransaccion);
                MySqlParameter pGenero = new MySqlParameter("_Genero", cuentaContable.Genero);
                MySqlParameter pTercero = new MySqlParameter("_Tercero", cuentaContable.Tercero);
                MySqlParameter pCentroCosto = new MySqlParameter("_CentroCosto", cuentaContable.CentroCosto);
                MySqlParameter pNaturaleza = new MySqlParameter("_Naturaleza", cuentaContable.Naturaleza);

                // Unlike ModificarBalance and ModificarBalanceIngresosEgresos, this Update also
                // gets the entity along with the parameters.
                servicios.Update("spCuentasContablesModificar", cuentaContable, pCuentaContableId, pCuentaContablePadreId, pCodigo, pCodigoCuentaContable, pNombre, 
                    pNivel, pTipo, pBalance, pFechaUltimaTransaccion, pMontoUltimaTransaccion, pGenero, pTercero, pCentroCosto, pNaturaleza);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica el balance de una cuenta contable del id y balance del parámetro
        /// </summary>
        public void ModificarBalance(int _CuentaContableId, decimal _Balance)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                MySqlParameter pCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter pBalance = new MySqlParameter("_Balance", _Balance);

                // Sends the given balance value as it is, with no entity. The caller is
                // responsible for any calculation of the new amount.
                servicios.Update("spCuentasContablesModificarBalance", pCuentaContableId, pBalance);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica el balance de la cuenta contable de resultados de ingresos y egresos
        /// </summary>
        public void ModificarBalanceIngresosEgresos(decimal _Balance)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                // No account Id is sent here. The procedure decides which income-and-expense
                // result account gets the balance.
                MySqlParameter pBalance = new MySqlParameter("_Balance", _Balance);
                servicios.Update("spCuentasContablesModificarBalanceIngresosEgresos", pBalance);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina la cuenta contable con el id del parámetro
        /// </summary>
        public void Eliminar(int cuentaContableId)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                MySqlParameter pCuentaContableId = new MySqlParameter("_CuentaContableId", cuentaContableId);
                // Runs through Execute, and no count of affected rows is returned. An Id that does
                // not exist therefore gives no signal here.
                servicios.Execute("spCuentasContablesEliminar", pCuentaContableId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Unifica una cuenta contable con la cuenta contable nueva de los ids del parámetro
        /// </summary>
        public void Unificar(int _PeriodoContable, int _CuentaContableId, int _CuentaContableNuevaId)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();
                // All three arguments are int, so the compiler cannot catch them being swapped.
                // Passing the new account Id as _CuentaContableId would merge in the opposite
                // direction.
                MySqlParameter pPeriodoContable = new MySqlParameter("_PeriodoContable", _PeriodoContable);
                MySqlParameter pCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                MySqlParameter pCuentaContableNuevaId = new MySqlParameter("_CuentaContableNuevaId", _CuentaContableNuevaId);
                // The parameter order is period, the account being merged away, then the account
                // that receives it.
                servicios.Execute("spCuentasContablesUnificar", pPeriodoContable, pCuentaContableId, pCuentaContableNuevaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
