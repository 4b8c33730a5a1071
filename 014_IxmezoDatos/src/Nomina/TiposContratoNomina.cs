/*
 * Reads and maintains payroll contract types, each with an id, a code and a name, entirely through
 * MySQL stored procedures. One shared instance comes from Get. Every method makes its own
 * Servicios helper and parameter array, so calls share no state. Lists can be fetched without
 * filters in code order or name order, or filtered by id or by code. CodigoSugerido asks the
 * database for a suggested code as an integer. Modificar and Eliminar address a row by its id.
 * Each failure is rethrown as BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
namespace Ixmezo.Datos.Nomina
{
   public class TiposContratoNomina
   {
      /// <summary>
      /// Private, so callers use Get and the Singleton instance it returns.
      /// </summary>
      TiposContratoNomina() { }
      public static TiposContratoNomina Get()
      {
         return Singleton<TiposContratoNomina>.Instancia;
      }
      /// <summary>
      /// Sends an empty parameter array. Ordering by code is left entirely to the stored procedure.
      /// </summary>
      public List<Entidades.TipoContratoNomina> ConsultarOrdenCodigo()
      {
         try
         {
            Servicios<Entidades.TipoContratoNomina> servicios = new Servicios<Entidades.TipoContratoNomina>();
            string procedimiento = "spTiposContratoNominaConsultarOrdenCodigo";
            MySqlParameter[] parametros = new MySqlParameter[] { };
            return servicios.Select(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      }
      /// <summary>
      /// Same call shape as ConsultarOrdenCodigo. Only the procedure name changes, and with it the
      /// ordering by name.
      /// </summary>
      public List<Entidades.TipoContratoNomina> ConsultarOrdenNombre()
      {
         try
         {
            Servicios<Entidades.TipoContratoNomina> servicios = new Servicios<Entidades.TipoContratoNomina>();
            string procedimiento = "spTiposContratoNominaConsultarOrdenNombre";
            MySqlParameter[] parametros = new MySqlParameter[] { };
            return servicios.Select(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      }
      /// <summary>
      /// Goes to BaseDatos.ExecuteScalarInteger directly for one integer instead of a mapped list.
      /// Because ConsultarPorCodigo takes a string, the caller converts this number before checking
      /// it.
      /// </summary>
      public int CodigoSugerido()
      {
         try
         {
            Servicios<Entidades.TipoContratoNomina> servicios = new Servicios<Entidades.TipoContratoNomina>();
            string procedimiento = "spTiposContratoNominaConsultarCodigoSugerido";
            MySqlParameter[] parametros = new MySqlParameter[] { };
            return BaseDatos.Get().ExecuteScalarInteger(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      }
      /// <summary>
      /// Returns a list even for a single id. Callers take the first element and must handle an
      /// empty list when no row comes back.
      /// </summary>
      public List<Entidades.TipoContratoNomina> Consultar(int _TipoContratoNominaId)
      {
         try
         {
            Servicios<Entidades.TipoContratoNomina> servicios = new Servicios<Entidades.TipoContratoNomina>();
            MySqlParameter _TipoContratoNominaIdParam = new MySqlParameter("_BodegaId", _TipoContratoNominaId);
            string procedimiento = "spTiposContratoNominaConsultar";
            MySqlParameter[] parametros = new MySqlParameter[] { _TipoContratoNominaIdParam };
            return servicios.Select(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      }
      /// <summary>
      /// Matches on the code text. A Count of zero means the procedure returned no row for that
      /// code.
      /// </summary>
      public List<Entidades.TipoContratoNomina> ConsultarPorCodigo(string codigo)
      {
         try
         {
            Servicios<Entidades.TipoContratoNomina> servicios = new Servicios<Entidades.TipoContratoNomina>();
            MySqlParameter _CodigoParam = new MySqlParameter("_Codigo", codigo);
            string procedimiento = "spTiposContratoNominaConsultarPorCodigo";
            MySqlParameter[] parametros = new MySqlParameter[] { _CodigoParam };
            return servicios.Select(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      }
      /// <summary>
      /// Sends only code and name, with no id. The int produced by Insert is returned to the
      /// caller.
      /// </summary>
      public int Agregar(Entidades.TipoContratoNomina tipoCargoNomina)
      {
         try
         {
            Servicios<Entidades.TipoContratoNomina> servicios = new Servicios<Entidades.TipoContratoNomina>();
            MySqlParameter _CodigoParam = new MySqlParameter("_Codigo", tipoCargoNomina.Codigo);
            MySqlParameter _NombreParam = new MySqlParameter("_Nombre", tipoCargoNomina.Nombre);
            string procedimiento = "spTiposContratoNominaAgregar";
            MySqlParameter[] parametros = new MySqlParameter[] { _CodigoParam, _NombreParam };
            return servicios.Insert(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      }
      /// <summary>
      /// The id picks the row, and code and name are its new values. Update's outcome is not read,
      /// so nothing here reports whether a row matched.
      /// </summary>
      public void Modificar(Entidades.TipoContratoNomina tipoCargoNomina)
      {
         try
         {
            Servicios<Entidades.TipoContratoNomina> servicios = new Servicios<Entidades.TipoContratoNomina>();
            MySqlParameter _TipoContratoNominaIdParam = new MySqlParameter("_TipoContratoNominaId", tipoCargoNomina.TipoContratoNominaId);
            MySqlParameter _CodigoParam = new MySqlParameter("_Codigo", tipoCargoNomina.Codigo);
            MySqlParameter _NombreParam = new MySqlParameter("_Nombre", tipoCargoNomina.Nombre);
            string procedimiento = "spTiposContratoNominaModificar";
            MySqlParameter[] parametros = new MySqlParameter[] { _TipoContratoNominaIdParam, _CodigoParam, _NombreParam };
            servicios.Update(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      }
      /// <summary>
      /// Deletes by id through Execute, with no result inspected. Any database error, such as one
      /// raised by the procedure, arrives as BaseDatosException.
      /// </summary>
      public void Eliminar(int _TipoContratoNominaId)
      {
         try
         {
            Servicios<Entidades.TipoContratoNomina> servicios = new Servicios<Entidades.TipoContratoNomina>();
            MySqlParameter _TipoContratoNominaIdParam = new MySqlParameter("_TipoContratoNominaId", _TipoContratoNominaId);
            string procedimiento = "spTiposContratoNominaEliminar";
            MySqlParameter[] parametros = new MySqlParameter[] { _TipoContratoNominaIdParam };
            servicios.Execute(procedimiento, parametros);
         }
         catch (Exception ex)
         {
            throw new BaseDatosException(ex.Message);
         }
      } 
   }
}
