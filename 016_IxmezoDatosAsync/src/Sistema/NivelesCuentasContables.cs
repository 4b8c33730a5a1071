using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// Data access for the level configuration of the chart of accounts: each level number and its
    /// digit count.
    /// </summary>
    public class NivelesCuentasContables
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        private NivelesCuentasContables() { }

        /// <summary>
        /// Retorna instancia de este objeto.
        /// </summary>
        public static NivelesCuentasContables Get()
        {
            // The constructor is private, so the instance comes only from here.
            return Singleton<NivelesCuentasContables>.Instancia;
        }

        /// <summary>
        /// Consulta los niveles de configuración de las cuentas contables por número de nivel.
        /// </summary>
        /// <param name="_Nivel">Número de nivel.</param>
        public List<Ixmezo.Entidades.NivelCuentaContable> ConsultarPorNivel(int _Nivel)
        {
            // Database errors are wrapped, so callers see only BaseDatosException and its message.
            try
            {
                Servicios<Ixmezo.Entidades.NivelCuentaContable> datos = new Servicios<Ixmezo.Entidades.NivelCuentaContable>();
                MySqlParameter prmNivel = new MySqlParameter("_Nivel", _Nivel);
                // Filters by level number. Whether a level is unique is up to the database, so
                // callers get a list.
                return datos.Select("spNivelesCuentasContablesConsultarPorNivel", prmNivel);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los niveles de configuración de las cuentas contables por número de digitos.
        /// </summary>
        /// <param name="_Digitos">Número de digitos.</param>
        public List<Ixmezo.Entidades.NivelCuentaContable> ConsultarPorDigitos(int _Digitos)
        {
            try
            {
                Servicios<Ixmezo.Entidades.NivelCuentaContable> datos = new Servicios<Ixmezo.Entidades.NivelCuentaContable>();
                MySqlParameter prmDigitos = new MySqlParameter("_Digitos", _Digitos);
                // Filters by digit count. This can be used to find which level has a given account
                // length.
                return datos.Select("spNivelesCuentasContablesConsultarPorDigitos", prmDigitos);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta niveles de configuración ordenado por el número de nivel.
        /// </summary>
        public List<Ixmezo.Entidades.NivelCuentaContable> ConsultarOrdenNivel()
        {
            try
            {
                Servicios<Ixmezo.Entidades.NivelCuentaContable> datos = new Servicios<Ixmezo.Entidades.NivelCuentaContable>();
                // Ordered by level number, per the procedure name.
                return datos.Select("spNivelesCuentasContablesConsultarOrdenNivel");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta niveles de configuración ordenado por el número de digitos.
        /// </summary>
        public List<Ixmezo.Entidades.NivelCuentaContable> ConsultarOrdenDigitos()
        {
            try
            {
                Servicios<Ixmezo.Entidades.NivelCuentaContable> datos = new Servicios<Ixmezo.Entidades.NivelCuentaContable>();
                // Ordered by digit count, per the procedure name.
                return datos.Select("spNivelesCuentasContablesConsultarOrdenDigitos");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los niveles de configuración de las cuentas contables.
        /// </summary>
        /// <param name="_NivelCuentaContableId">Identificador único de los nievles de configuración de las cuentas contables.</param>
        public List<Ixmezo.Entidades.NivelCuentaContable> Consultar(int _NivelCuentaContableId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.NivelCuentaContable> datos = new Servicios<Ixmezo.Entidades.NivelCuentaContable>();
                MySqlParameter prmNivelCuentaContableId = new MySqlParameter("_NivelCuentaContableId", _NivelCuentaContableId);
                // The lookup is by unique identifier, but the result is still a list. An empty
                // list means not found.
                return datos.Select("spNivelesCuentasContablesConsultar", prmNivelCuentaContableId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inserta un nuevo registro de nivel.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.NivelCuentaContable nivelCuentaContable)
        {
            try
            {
                Servicios<Ixmezo.Entidades.NivelCuentaContable> datos = new Servicios<Ixmezo.Entidades.NivelCuentaContable>();
                // Nivel and Digitos are sent as they are, with no range check here.
                MySqlParameter prmNivel = new MySqlParameter("_Nivel", nivelCuentaContable.Nivel);
                MySqlParameter prmDigitos = new MySqlParameter("_Digitos", nivelCuentaContable.Digitos);

                // The entity is passed along with the parameters. The int returned comes from
                // Insert.
                return datos.Insert("spNivelesCuentasContablesAgregar", nivelCuentaContable, prmNivel, prmDigitos);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica un registro de nivel.
        /// </summary>
        /// <param name="nivelCuentaContable">Entidad nivel cuenta contable.</param>
        public void Modificar(Ixmezo.Entidades.NivelCuentaContable nivelCuentaContable)
        {
            try
            {
                Servicios<Ixmezo.Entidades.NivelCuentaContable> datos = new Servicios<Ixmezo.Entidades.NivelCuentaContable>();
                // The identifier selects which row is updated. Nivel and Digitos replace its
                // values.
                MySqlParameter prmNivelCuentaContableId = new MySqlParameter("_NivelCuentaContableId", nivelCuentaContable.NivelCuentaContableId);
                MySqlParameter prmNivel = new MySqlParameter("_Nivel", nivelCuentaContable.Nivel);
                MySqlParameter prmDigitos = new MySqlParameter("_Digitos", nivelCuentaContable.Digitos);

                // Unlike Transacciones.Modificar, the entity itself is not passed, only the three
                // parameters.
                datos.Update("spNivelesCuentasContablesModificar", prmNivelCuentaContableId, prmNivel, prmDigitos);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina un registro de nivel cuenta contable.
        /// </summary>
        /// <param name="_NivelCuentaContableId">Identificador único de los nievles de configuración de las cuentas contables.</param>
        public void Eliminar(int _NivelCuentaContableId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.NivelCuentaContable> datos = new Servicios<Ixmezo.Entidades.NivelCuentaContable>();
                MySqlParameter prmNivelCuentaContableId = new MySqlParameter("_NivelCuentaContableId", _NivelCuentaContableId);
                // Removes a single level row by identifier.
                datos.Execute("spNivelesCuentasContablesEliminar", prmNivelCuentaContableId);
            }
            catch (Exception ex)
            {
                // Whatever the database raises, such as a failure to delete, reaches callers only
                // as this exception's message.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
