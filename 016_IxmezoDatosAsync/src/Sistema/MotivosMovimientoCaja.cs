/*
 * Reads and writes the reasons for cash-box movements in MySQL through stored procedures. Three
 * queries take no parameters and return income or expense types, leaving all filtering to their
 * procedures. The other methods cover lookup by code or id, ordered lists, a suggested code, and
 * adding, changing and deleting records. Each call builds a new Servicios<MotivoMovimientoCaja>,
 * so calls share no state, and any exception is rethrown as BaseDatosException holding only the
 * original message.
 */
namespace Ixmezo.Datos.Async.Sistema
{
    #region Clases

    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;

    #endregion

    public class MotivosMovimientoCaja
    {
        #region Constructores

        /// <summary>
        /// Private, so callers obtain the object through Get, which returns
        /// Singleton&lt;MotivoMovimientoCaja&gt;'s Instancia value.
        /// </summary>
        private MotivosMovimientoCaja()
        {}

        public static MotivosMovimientoCaja Get()
        { return Singleton<MotivosMovimientoCaja>.Instancia; }

        #endregion

        #region Metodos Públicos

        /// <summary>
        /// Consultar los tipos de ingresos de la caja que estan asociados a las cuentas de caja
        /// </summary>
        public List<Ixmezo.Entidades.MotivoMovimientoCaja> ConsultarTipoIngresosSubCuentaCaja()
        {
            try {
                // No parameters are sent; which income types count as tied to the cash subaccounts
                // is decided entirely inside the procedure.
                var servicios = new Servicios<Ixmezo.Entidades.MotivoMovimientoCaja>();
                return servicios.Select("spMotivosMovimientoCajaConsultarTipoIngresosSubCuentaCaja");
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar los tipos de ingresos de la caja
        /// </summary>
        public List<Ixmezo.Entidades.MotivoMovimientoCaja> ConsultarTipoIngresos()
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MotivoMovimientoCaja>();
                // Also parameterless; it differs from the previous method only in the procedure it
                // names.
                return servicios.Select("spMotivosMovimientoCajaConsultarTipoIngresos");
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar los tipos de egresos de la caja
        /// </summary>
        public List<Ixmezo.Entidades.MotivoMovimientoCaja> ConsultarTipoEgresos()
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MotivoMovimientoCaja>();
                // The expense counterpart of ConsultarTipoIngresos, with the same empty parameter
                // list.
                return servicios.Select("spMotivosMovimientoCajaConsultarTipoEgresos");
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Consultar motivos de movimiento de la caja ordenadas por codigo
        /// </summary>
        public List<Ixmezo.Entidades.MotivoMovimientoCaja> ConsultarOrdenCodigo()
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MotivoMovimientoCaja>();
                // The ordering by code comes from the procedure, not from any sorting in C#.
                return servicios.Select("spMotivosMovimientoCajaConsultarOrdenCodigo");
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar motivos de movimiento ordenadas por nombre
        /// </summary>
        public List<Ixmezo.Entidades.MotivoMovimientoCaja> ConsultarOrdenNombre()
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MotivoMovimientoCaja>();

                // The ordering by name likewise comes from the procedure.
                return servicios.Select("spMotivosMovimientoCajaConsultarOrdenNombre");
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar motivos de movimiento por el codigo
        /// </summary>
        public List<Ixmezo.Entidades.MotivoMovimientoCaja> Consultar(string codigo)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MotivoMovimientoCaja>();
                // The string overload binds _Codigo. Consultar("3") runs the lookup by code, while
                // Consultar(3) picks the int overload and looks up by _MotivoMovimientoCajaId.
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", codigo);

                // Returns a list even for one code; callers must check its count.
                return servicios.Select("spMotivosMovimientoCajaConsultarPorCodigo", parametroCodigo);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar motivos de movimiento por el id
        /// </summary>
        public List<Ixmezo.Entidades.MotivoMovimientoCaja> Consultar(int MotivoMovimientoCajaId)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MotivoMovimientoCaja>();
                // Binds the id to _MotivoMovimientoCajaId.
                MySqlParameter parametroMotivoMovimientoCajaId = new MySqlParameter("_MotivoMovimientoCajaId", MotivoMovimientoCajaId);

                return servicios.Select("spMotivosMovimientoCajaConsultar", parametroMotivoMovimientoCajaId);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar el codigo sugerido para los nuevos motivos de movimiento
        /// </summary>
        public int CodigoSugerido()
        {
            try {
                // Goes through BaseDatos.ExecuteScalarInteger, reading one integer rather than
                // entity rows.
                return BaseDatos.Get().ExecuteScalarInteger("spMotivosMovimientoCajaConsultarCodigoSugerido");
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Agregar un nuevo motivo de movimiento
        /// </summary>
        public int Agregar(Ixmezo.Entidades.MotivoMovimientoCaja motivoMovimientoCaja)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MotivoMovimientoCaja>();

                // Four properties are sent (_Codigo, _Nombre, _Tipo and _Notas), and no id.
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", motivoMovimientoCaja.Codigo);
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", motivoMovimientoCaja.Nombre);
                // _Tipo is sent as the entity holds it; these methods do no validation of its
                // value.
                MySqlParameter parametroTipo = new MySqlParameter("_Tipo", motivoMovimientoCaja.Tipo);
                MySqlParameter parametroNotas = new MySqlParameter("_Notas", motivoMovimientoCaja.Notas);

                // Passes the entity together with the parameters, and returns the int from Insert
                // unchanged.
                return servicios.Insert("spMotivosMovimientoCajaAgregar", motivoMovimientoCaja, parametroCodigo, parametroNombre, parametroTipo, parametroNotas);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Modificar un motivo de movimiento existente
        /// </summary>
        public void Modificar(Ixmezo.Entidades.MotivoMovimientoCaja motivoMovimientoCaja)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MotivoMovimientoCaja>();

                // The id comes first, followed by the same four properties as Agregar, each read
                // from the entity as it stands.
                MySqlParameter parametroMotivoMovimientoCajaId = new MySqlParameter("_MotivoMovimientoCajaId", motivoMovimientoCaja.MotivoMovimientoCajaId);
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", motivoMovimientoCaja.Codigo);
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", motivoMovimientoCaja.Nombre);
                MySqlParameter parametroTipo = new MySqlParameter("_Tipo", motivoMovimientoCaja.Tipo);
                MySqlParameter parametroNotas = new MySqlParameter("_Notas", motivoMovimientoCaja.Notas);


                // Nothing is returned, so a failure is reported only as a BaseDatosException.
                servicios.Update("spMotivosMovimientoCajaModificar", motivoMovimientoCaja, parametroMotivoMovimientoCajaId, parametroCodigo, parametroNombre, parametroTipo, parametroNotas);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Eliminar un motivo de movimiento existente
        /// </summary>
        public void Eliminar(int motivoMovimientoCajaId)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.MotivoMovimientoCaja>();

                // Only the id is sent, through Execute, with no entity.
                MySqlParameter parametroId = new MySqlParameter("_MotivoMovimientoCajaId", motivoMovimientoCajaId);
                servicios.Execute("spMotivosMovimientoCajaEliminar", parametroId);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}
