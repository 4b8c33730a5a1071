/*
 * Wraps stored procedures for inventory movement reasons behind one shared instance reached
 * through Get, since the constructor is private. Each method builds its own
 * Servicios<MotivoMovimientoInventario>, turns its arguments into MySqlParameter values, and calls
 * a named procedure. The class holds no fields, so calls need no particular order. Queries go
 * through Select and return lists of the entity. Writes go through Insert, Update or Execute, and
 * the suggested code is read through BaseDatos directly. Any exception is caught and rethrown as
 * BaseDatosException.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Data;

namespace Ixmezo.Datos.Async.Sistema
{
    public class MotivosMovimientoInventario
    {
        #region Constructor

        /// <summary>
        /// With no access modifier this constructor is private, so outside code cannot write new
        /// and must go through Get.
        /// </summary>
        MotivosMovimientoInventario()
        {
            // Constructor privado
        }

        /// <summary>
        /// Hands back whatever Singleton&lt;MotivosMovimientoInventario&gt;.Instancia holds; when
        /// and how that instance is created is settled there, not in this class.
        /// </summary>
        public static MotivosMovimientoInventario Get()
        {
            return Singleton<MotivosMovimientoInventario>.Instancia;
        }

        #endregion

        /// <summary>
        /// Calls the ingreso procedure with no parameters, so which reasons count as ingreso is
        /// decided entirely inside the procedure. The next four methods have the same shape and
        /// differ only in the procedure name.
        /// </summary>
        public List<MotivoMovimientoInventario> ConsultarTipoIngreso()
        {
            try
            {
                // A fresh Servicios is created on every call and dropped afterwards; nothing is
                // cached between calls in this class.
                Servicios<MotivoMovimientoInventario> Servicios = new Servicios<MotivoMovimientoInventario>();
                return Servicios.Select("spMotivosMovimientoInventarioConsultarTipoIngreso");
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed on, so the original exception type and stack trace are
                // not handed to the BaseDatosException thrown here. Every method in this class
                // wraps failures the same way.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as ConsultarTipoIngreso, but calls the egreso procedure.
        /// </summary>
        public List<MotivoMovimientoInventario> ConsultarTipoEgreso()
        {
            try
            {
                Servicios<MotivoMovimientoInventario> Servicios = new Servicios<MotivoMovimientoInventario>();
                return Servicios.Select("spMotivosMovimientoInventarioConsultarTipoEgreso");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as ConsultarTipoIngreso, but calls the transferencia procedure.
        /// </summary>
        public List<MotivoMovimientoInventario> ConsultarTipoTransferencia()
        {
            try
            {
                Servicios<MotivoMovimientoInventario> Servicios = new Servicios<MotivoMovimientoInventario>();
                return Servicios.Select("spMotivosMovimientoInventarioConsultarTipoTransferencia");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as ConsultarTipoIngreso, but calls the transformacion procedure.
        /// </summary>
        public List<MotivoMovimientoInventario> ConsultarTipoTransformacion()
        {
            try
            {
                Servicios<MotivoMovimientoInventario> Servicios = new Servicios<MotivoMovimientoInventario>();
                return Servicios.Select("spMotivosMovimientoInventarioConsultarTipoTransformacion");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as ConsultarTipoIngreso, but calls the remision procedure.
        /// </summary>
        public List<MotivoMovimientoInventario> ConsultarTipoRemision()
        {
            try
            {
                Servicios<MotivoMovimientoInventario> Servicios = new Servicios<MotivoMovimientoInventario>();
                return Servicios.Select("spMotivosMovimientoInventarioConsultarTipoRemision");
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Differs from ConsultarOrdenNombre only in the procedure it calls; any ordering of the
        /// rows is done inside that procedure, not in C#.
        /// </summary>
        public List<MotivoMovimientoInventario> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<MotivoMovimientoInventario> Servicios = new Servicios<MotivoMovimientoInventario>();
                return Servicios.Select("spMotivosMovimientoInventarioConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<MotivoMovimientoInventario> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<MotivoMovimientoInventario> Servicios = new Servicios<MotivoMovimientoInventario>();
                return Servicios.Select("spMotivosMovimientoInventarioConsultarOrdenNombre");
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The code string goes to the procedure as given. No null, empty or trimming check happens
        /// before the call.
        /// </summary>
        public List<MotivoMovimientoInventario> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<MotivoMovimientoInventario> Servicios = new Servicios<MotivoMovimientoInventario>();
                // Each parameter name string is sent exactly as written, so it must stay in step
                // with the procedure's own parameter list.
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);
                return Servicios.Select("spMotivosMovimientoInventarioConsultarPorCodigo", _Codigo);
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Although this looks up a single id, the result is still a list, so callers must pick the
        /// row out of it themselves.
        /// </summary>
        public List<MotivoMovimientoInventario> Consultar(int MotivoMovimientoInventarioId)
        {
            try
            {
                Servicios<MotivoMovimientoInventario> Servicios = new Servicios<MotivoMovimientoInventario>();
                MySqlParameter _MotivoMovimientoInventarioId = new MySqlParameter("_MotivoMovimientoInventarioId", MotivoMovimientoInventarioId);
                return Servicios.Select("spMotivosMovimientoInventarioConsultar", _MotivoMovimientoInventarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int CodigoSugerido()
        {
            try
            {
                // Unlike the other methods this skips Servicios and asks BaseDatos for one
                // integer. Nothing here reserves that code, so a caller may still pass a different
                // code to Agregar.
                return BaseDatos.Get().ExecuteScalarInteger("spMotivosMovimientoInventarioConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the int that Servicios.Insert gives back. The entity itself is passed along with
        /// the parameters, and what Insert does with it is decided inside Servicios.
        /// </summary>
        public int Agregar(MotivoMovimientoInventario motivoMovimientoInventario)
        {
            try
            {
                Servicios<MotivoMovimientoInventario> Servicios = new Servicios<MotivoMovimientoInventario>();

                // No id parameter is sent on insert. Only these eight field values are sent, in
                // the same order Modificar uses after its id.
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", motivoMovimientoInventario.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", motivoMovimientoInventario.Nombre);
                MySqlParameter _Ingreso = new MySqlParameter("_Ingreso", motivoMovimientoInventario.Ingreso);
                MySqlParameter _Egreso = new MySqlParameter("_Egreso", motivoMovimientoInventario.Egreso);
                MySqlParameter _Transferencia = new MySqlParameter("_Transferencia", motivoMovimientoInventario.Transferencia);
                MySqlParameter _Transformacion = new MySqlParameter("_Transformacion", motivoMovimientoInventario.Transformacion);
                MySqlParameter _Remision = new MySqlParameter("_Remision", motivoMovimientoInventario.Remision);
                MySqlParameter _StockGlobal = new MySqlParameter("_StockGlobal", motivoMovimientoInventario.StockGlobal);

                // The procedure name comes first, then the entity, then the parameters in a fixed
                // order. Keep the order aligned with Modificar when adding a field.
                return Servicios.Insert
                    (
                        "spMotivosMovimientoInventarioAgregar", motivoMovimientoInventario,
                        _Codigo,
                        _Nombre,
                        _Ingreso,
                        _Egreso,
                        _Transferencia,
                        _Transformacion,
                        _Remision,
                        _StockGlobal
                    );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Modificar(MotivoMovimientoInventario motivoMovimientoInventario)
        {
            try
            {
                Servicios<MotivoMovimientoInventario> Servicios = new Servicios<MotivoMovimientoInventario>();

                // The id selects which row the procedure changes, so it must be set on the entity
                // before calling. The remaining eight values are built exactly as in Agregar.
                MySqlParameter _MotivoMovimientoInventarioId = new MySqlParameter("_MotivoMovimientoInventarioId", motivoMovimientoInventario.MotivoMovimientoInventarioId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", motivoMovimientoInventario.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", motivoMovimientoInventario.Nombre);
                MySqlParameter _Ingreso = new MySqlParameter("_Ingreso", motivoMovimientoInventario.Ingreso);
                MySqlParameter _Egreso = new MySqlParameter("_Egreso", motivoMovimientoInventario.Egreso);
                MySqlParameter _Transferencia = new MySqlParameter("_Transferencia", motivoMovimientoInventario.Transferencia);
                MySqlParameter _Transformacion = new MySqlParameter("_Transformacion", motivoMovimientoInventario.Transformacion);
                MySqlParameter _Remision = new MySqlParameter("_Remision", motivoMovimientoInventario.Remision);
                MySqlParameter _StockGlobal = new MySqlParameter("_StockGlobal", motivoMovimientoInventario.StockGlobal);

                // Update's result, if any, is not used, so success here is known only by the
                // absence of an exception.
                Servicios.Update
                    (
                        "spMotivosMovimientoInventarioModificar", motivoMovimientoInventario,
                        _MotivoMovimientoInventarioId,
                        _Codigo,
                        _Nombre,
                        _Ingreso,
                        _Egreso,
                        _Transferencia,
                        _Transformacion,
                        _Remision,
                        _StockGlobal
                    );
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Only the id is sent. Execute returns nothing to this method, so a missing row and a
        /// deleted one look the same to the caller unless the procedure raises an error.
        /// </summary>
        public void Eliminar(int motivoMovimientoInventarioId)
        {
            try
            {
                Servicios<MotivoMovimientoInventario> Servicios = new Servicios<MotivoMovimientoInventario>();
                MySqlParameter _MotivoMovimientoInventarioId = new MySqlParameter("_MotivoMovimientoInventarioId", motivoMovimientoInventarioId);
                Servicios.Execute("spMotivosMovimientoInventarioEliminar", _MotivoMovimientoInventarioId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
