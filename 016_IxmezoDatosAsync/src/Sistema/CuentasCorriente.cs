/*
 * Gives the rest of the program its data access for checking accounts (CuentaCorriente rows):
 * lookups, inserts, updates, deletes, and balance and cheque-number queries, each done by calling
 * a named MySQL stored procedure. Callers reach it through Get, which returns the instance held by
 * Singleton<CuentasCorriente>.Instancia. Calls that return rows go through a new
 * Servicios<CuentaCorriente> built on each call. Calls that return a single value go to the scalar
 * helpers on BaseDatos.Get(). Every method catches any exception and throws a BaseDatosException
 * that carries only the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Datos;
using System.Data.Common;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class CuentasCorriente
    {

        /// <summary>
        /// Private, so code outside the class cannot create instances with new; instances come from
        /// Get.
        /// </summary>
        private CuentasCorriente()
        {
        }

        /// <summary>
        /// Returns whatever Singleton&lt;CuentasCorriente&gt;.Instancia holds. The class declares
        /// no fields, so each method behaves the same whichever instance runs it.
        /// </summary>
        public static CuentasCorriente Get()
        {
            return Singleton<CuentasCorriente>.Instancia;

        }


        /// <summary>
        /// Returns every row that spCuentasCorrienteConsultarOrdenCodigo yields, mapped by
        /// Servicios into CuentaCorriente objects. The call sends no parameters, and this code does
        /// no sorting of its own.
        /// </summary>
        public List<Ixmezo.Entidades.CuentaCorriente> ConsultarOrdenCodigo()
        {
            try
            {
                // A new Servicios is made on each call, and nothing is kept between calls.
                Servicios<Ixmezo.Entidades.CuentaCorriente> db = new Servicios<Ixmezo.Entidades.CuentaCorriente>();

                return db.Select("spCuentasCorrienteConsultarOrdenCodigo");

            }
            catch (Exception ex)
            {
                // Only ex.Message goes into the new exception. Callers see a BaseDatosException
                // whatever failed inside the try, and the original exception object is not passed
                // to it.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as ConsultarOrdenCodigo; only the procedure name differs.
        /// </summary>
        public List<Ixmezo.Entidades.CuentaCorriente> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Ixmezo.Entidades.CuentaCorriente> db = new Servicios<Ixmezo.Entidades.CuentaCorriente>();

                return db.Select("spCuentasCorrienteConsultarOrdenNombre");

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up accounts by the code string. The result is a list, so callers must handle zero
        /// or several rows rather than assume exactly one.
        /// </summary>
        public List<Ixmezo.Entidades.CuentaCorriente> ConsultarPorCodigo(string codigo)
        {
            try
            {

                Servicios<Ixmezo.Entidades.CuentaCorriente> db = new Servicios<Ixmezo.Entidades.CuentaCorriente>();

                // This method does no trimming and no null check on codigo before binding it.
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);

                return db.Select("spCuentasCorrienteConsultarPorCodigo", new MySqlParameter[] { _Codigo });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as ConsultarPorCodigo, keyed on the account number string and bound as
        /// _Numero.
        /// </summary>
        public List<Ixmezo.Entidades.CuentaCorriente> ConsultarPorNumero(string numero)
        {
            try
            {

                Servicios<Ixmezo.Entidades.CuentaCorriente> db = new Servicios<Ixmezo.Entidades.CuentaCorriente>();

                MySqlParameter _Numero = new MySqlParameter("_Numero", numero);

                return db.Select("spCuentasCorrienteConsultarPorNumero", new MySqlParameter[] { _Numero });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Fetches by CuentaCorrienteId through spCuentasCorrienteConsultar. It still returns a
        /// list, so an id that matches nothing gives whatever Servicios.Select returns for no rows.
        /// </summary>
        public List<Ixmezo.Entidades.CuentaCorriente> Consultar(int CuentaCorrienteId)
        {
            try
            {

                Servicios<Ixmezo.Entidades.CuentaCorriente> db = new Servicios<Ixmezo.Entidades.CuentaCorriente>();

                MySqlParameter CuentaCorriente = new MySqlParameter("_CuentaCorrienteId", CuentaCorrienteId);

                return db.Select("spCuentasCorrienteConsultar", new MySqlParameter[] { CuentaCorriente });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The result comes from BaseDatos.Get().ExecuteScalarInteger as one integer, not from a
        /// mapped row.
        /// </summary>
        public int ConsultarNumeroCheque(int CuentaCorrienteId)
        {
            try
            {

                Servicios<Ixmezo.Entidades.CuentaCorriente> db = new Servicios<Ixmezo.Entidades.CuentaCorriente>();

                MySqlParameter CuentaCorriente = new MySqlParameter("_CuentaCorrienteId", CuentaCorrienteId);

                return BaseDatos.Get().ExecuteScalarInteger("spCuentasCorrienteConsultarNumeroCheque", new MySqlParameter[] { CuentaCorriente });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Asks the database for a suggested code and sends no parameters. Nothing in this method
        /// reserves the number that comes back.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {

                return BaseDatos.Get().ExecuteScalarInteger("spCuentasCorrienteConsultarCodigoSugerido");

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inserts a new account from the entity's fields and returns the int that Servicios.Insert
        /// gives back. The entity object is passed to Insert along with the parameter array.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.CuentaCorriente cuentaCorriente)
        {
            try
            {

                Servicios<Ixmezo.Entidades.CuentaCorriente> db = new Servicios<Ixmezo.Entidades.CuentaCorriente>();

                // Twelve values are sent. CuentaCorrienteId and NumeroUltimoCheque are left out
                // here, while Modificar sends both.
                MySqlParameter _BancoId = new MySqlParameter("_BancoId", cuentaCorriente.BancoId);
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", cuentaCorriente.CuentaContableId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", cuentaCorriente.Codigo);
                MySqlParameter _Numero = new MySqlParameter("_Numero", cuentaCorriente.Numero);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", cuentaCorriente.Nombre);
                MySqlParameter _Titular = new MySqlParameter("_Titular", cuentaCorriente.Titular);
                MySqlParameter _Fecha = new MySqlParameter("_Fecha", cuentaCorriente.Fecha);
                MySqlParameter _SaldoInicial = new MySqlParameter("_SaldoInicial", cuentaCorriente.SaldoInicial);
                MySqlParameter _CiudadCheque = new MySqlParameter("_CiudadCheque", cuentaCorriente.CiudadCheque);
                MySqlParameter _MonedaCheque = new MySqlParameter("_MonedaCheque", cuentaCorriente.MonedaCheque);

                MySqlParameter _Estado = new MySqlParameter("_Estado", cuentaCorriente.Estado);
                MySqlParameter _Notas = new MySqlParameter("_Notas", cuentaCorriente.Notas);

                // A new account column needs its own MySqlParameter here and a matching parameter
                // in spCuentasCorrienteAgregar.
                return db.Insert("spCuentasCorrienteAgregar", cuentaCorriente, new MySqlParameter[] { _BancoId, _CuentaContableId, _Codigo, _Numero, _Nombre, _Titular, _Fecha, _SaldoInicial, _CiudadCheque, _MonedaCheque, _Estado, _Notas });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Writes the editable fields of the account identified by
        /// cuentaCorriente.CuentaCorrienteId, 14 parameters in all. It returns nothing, so the only
        /// sign of failure is the exception.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.CuentaCorriente cuentaCorriente)
        {
            try
            {

                Servicios<Ixmezo.Entidades.CuentaCorriente> db = new Servicios<Ixmezo.Entidades.CuentaCorriente>();

                MySqlParameter _CuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", cuentaCorriente.CuentaCorrienteId);
                MySqlParameter _BancoId = new MySqlParameter("_BancoId", cuentaCorriente.BancoId);
                MySqlParameter _CuentaContableId = new MySqlParameter("_CuentaContableId", cuentaCorriente.CuentaContableId);

                MySqlParameter _Codigo = new MySqlParameter("_Codigo", cuentaCorriente.Codigo);
                MySqlParameter _Numero = new MySqlParameter("_Numero", cuentaCorriente.Numero);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", cuentaCorriente.Nombre);
                MySqlParameter _Titular = new MySqlParameter("_Titular", cuentaCorriente.Titular);
                MySqlParameter _Fecha = new MySqlParameter("_Fecha", cuentaCorriente.Fecha);
                MySqlParameter _SaldoInicial = new MySqlParameter("_SaldoInicial", cuentaCorriente.SaldoInicial);
                MySqlParameter _CiudadCheque = new MySqlParameter("_CiudadCheque", cuentaCorriente.CiudadCheque);
                MySqlParameter _MonedaCheque = new MySqlParameter("_MonedaCheque", cuentaCorriente.MonedaCheque);
                // NumeroUltimoCheque is sent only on update. Agregar never passes it.
                MySqlParameter _NumeroUltimoCheque = new MySqlParameter("_NumeroUltimoCheque", cuentaCorriente.NumeroUltimoCheque);

                MySqlParameter _Estado = new MySqlParameter("_Estado", cuentaCorriente.Estado);
                MySqlParameter _Notas = new MySqlParameter("_Notas", cuentaCorriente.Notas);

                db.Update("spCuentasCorrienteModificar", cuentaCorriente, new MySqlParameter[] { _CuentaCorrienteId, _BancoId, _CuentaContableId, _Codigo, _Numero, _Nombre, _Titular, _Fecha, _SaldoInicial, _CiudadCheque, _MonedaCheque, _NumeroUltimoCheque, _Estado, _Notas });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the account whose id arrives in provinciaId; the value is bound as
        /// _CuentaCorrienteId.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            try
            {

                Servicios<Ixmezo.Entidades.CuentaCorriente> db = new Servicios<Ixmezo.Entidades.CuentaCorriente>();

                MySqlParameter _CuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", provinciaId);

                // Runs the delete through Servicios.Execute, and this method returns nothing to
                // the caller.
                db.Execute("spCuentasCorrienteEliminar", new MySqlParameter[] { _CuentaCorrienteId });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Overload of Modificar that sets only the balance. C# chooses it when the arguments are
        /// an int and a decimal, so it does not clash with the overload that takes the entity.
        /// </summary>
        public void Modificar(int _CuentaCorrienteId, decimal _Saldo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CuentaCorriente> db = new Servicios<Ixmezo.Entidades.CuentaCorriente>();

                MySqlParameter CuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter Saldo = new MySqlParameter("_Saldo", _Saldo); ;

                // Update gets only the parameter array here, with no entity object.
                db.Update("spCuentasCorrientesModificarSaldo", new MySqlParameter[] { CuentaCorrienteId, Saldo });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Reads one decimal through ExecuteScalarDecimal, keyed by the account id. No Servicios
        /// instance is needed for a scalar read.
        /// </summary>
        public decimal ConsultarSaldo(int _CuentaCorrienteId)
        {
            try
            {
                MySqlParameter CuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);

                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasCorrientesConsultarSaldo", new MySqlParameter[] { CuentaCorrienteId });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Balance as of a given date. The type is written System.DateTime because inside this
        /// namespace the bare name DateTime resolves to the Sistema.DateTime class.
        /// </summary>
        public decimal ConsultarSaldo(int _CuentaCorrienteId, System.DateTime _Fecha)
        {
            try
            {
                MySqlParameter CuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter Fecha = new MySqlParameter("_Fecha", _Fecha);

                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasCorrientesConsultarSaldoPorFecha", new MySqlParameter[] { CuentaCorrienteId, Fecha });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Reads a decimal from the procedure for the linked accounting account (CuentaContable).
        /// The key is still the checking-account id, not a CuentaContable id.
        /// </summary>
        public decimal ConsultarSaldoCuentaContable(int _CuentaCorrienteId)
        {
            try
            {
                MySqlParameter CuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);

                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasCorrientesConsultarSaldoCuentaContable", new MySqlParameter[] { CuentaCorrienteId });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
