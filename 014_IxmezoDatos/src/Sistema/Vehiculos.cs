/*
 * Manages vehicle records through stored procedures. There are listings in two orders, searches by
 * code, vehicle code, name and plate, a lookup by id, a suggested next code, and insert, update
 * and delete. Each method builds a fresh Servicios<Vehiculo> and passes its arguments as
 * MySqlParameter values. CodigoSugerido instead reads a single integer through the BaseDatos
 * singleton. No state is shared, so the methods can run in any order. Failures are rethrown as
 * BaseDatosException, with the message only, except in Agregar, which passes the exception object.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
    public class Vehiculos
    {
        /// <summary>
        /// Private, so the instance is reached only through Get.
        /// </summary>
        private Vehiculos() { }

        /// <summary>
        /// Returns the instance held by Singleton&lt;Vehiculos&gt;.Instancia. Because the class
        /// keeps no fields, sharing that instance does not carry data from one call to the next.
        /// </summary>
        public static Vehiculos Get()
        {
            return Singleton<Vehiculos>.Instancia;
        }

        /// <summary>
        /// No parameters. The procedure decides the order, and ConsultarOrdenNombre below differs
        /// only in the procedure name.
        /// </summary>
        public List<Ixmezo.Entidades.Vehiculo> ConsultarOrdenCodigo()
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Vehiculo>();
                return baseDatos.Select("spVehiculosConsultarOrdenCodigo");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.Vehiculo> ConsultarOrdenNombre()
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Vehiculo>();
                return baseDatos.Select("spVehiculosConsultarOrdenNombre");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sends the same _Codigo parameter as ConsultarPorCodigo but calls a different procedure.
        /// How the two searches differ depends only on those procedures.
        /// </summary>
        public List<Ixmezo.Entidades.Vehiculo> ConsultarPorCodigoVehiculo(string _Codigo)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Vehiculo>();
                var _cmd = new MySqlParameter("_Codigo", _Codigo);
                return baseDatos.Select("spVehiculosConsultarPorCodigoVehiculo", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.Vehiculo> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Vehiculo>();
                var _cmd = new MySqlParameter("_Codigo", _Codigo);
                return baseDatos.Select("spVehiculosConsultarPorCodigo", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The name text is sent as given. Whether the match is exact or partial depends on the
        /// procedure.
        /// </summary>
        public List<Ixmezo.Entidades.Vehiculo> ConsultarPorNombre(string _Nombre)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Vehiculo>();
                var _cmd = new MySqlParameter("_Nombre", _Nombre);
                return baseDatos.Select("spVehiculosConsultarPorNombre", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Searches by the plate text, and the results come back as a list.
        /// </summary>
        public List<Ixmezo.Entidades.Vehiculo> ConsultarPorPlaca(string _Placa)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Vehiculo>();
                var _cmd = new MySqlParameter("_Placa", _Placa);
                return baseDatos.Select("spVehiculosConsultarPorPlaca", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Looks up a single _VehiculoId but still returns a list, so callers take the element
        /// themselves.
        /// </summary>
        public List<Ixmezo.Entidades.Vehiculo> Consultar(int _VehiculoId)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Vehiculo>();
                var _cmd = new MySqlParameter("_VehiculoId", _VehiculoId);
                return baseDatos.Select("spVehiculosConsultar", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Reads one integer through BaseDatos.Get() instead of Servicios. Nothing here holds that
        /// code for the caller, so Agregar has to be called separately.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spVehiculosConsultarCodigoSugerido");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The entity is handed to Insert together with parameters built from its fields, and the
        /// integer Insert returns goes straight back to the caller.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.Vehiculo Vehiculo)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Vehiculo>();
                var _cmdCodigo = new MySqlParameter("_Codigo", Vehiculo.Codigo);
                var _cmdNombre = new MySqlParameter("_Nombre", Vehiculo.Nombre);
                var _cmdTipo = new MySqlParameter("_Nombre", Vehiculo.Tipo);
                var _cmdPlaca = new MySqlParameter("_Direccion", Vehiculo.Placa);
                var _cmdNotas = new MySqlParameter("_Notas", Vehiculo.Notas);

                return baseDatos.Insert("spVehiculosAgregar", Vehiculo, _cmdCodigo, _cmdNombre, _cmdTipo, _cmdPlaca, _cmdNotas);
            }
            catch (Exception e)
            {
                // The full exception is passed to BaseDatosException here, while the other methods
                // pass only e.Message.
                throw new BaseDatosException(e);
            }
        }

        /// <summary>
        /// Uses VehiculoId from the entity to pick the row. The remaining fields supply the new
        /// values, and no result comes back.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.Vehiculo Vehiculo)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Vehiculo>();
                var _cmdVehiculoId = new MySqlParameter("_VehiculoId", Vehiculo.VehiculoId);
                var _cmdCodigo = new MySqlParameter("_Codigo", Vehiculo.Codigo);
                var _cmdNombre = new MySqlParameter("_Nombre", Vehiculo.Nombre);
                var _cmdTipo = new MySqlParameter("_Nombre", Vehiculo.Tipo);
                var _cmdPlaca = new MySqlParameter("_Direccion", Vehiculo.Placa);
                var _cmdNotas = new MySqlParameter("_Notas", Vehiculo.Notas);

                baseDatos.Update("spVehiculosModificar", Vehiculo, _cmdVehiculoId, _cmdCodigo, _cmdNombre, _cmdTipo, _cmdPlaca, _cmdNotas);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The argument named provinciaId is sent as _VehiculoId, so it must hold a vehicle id.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Vehiculo>();
                var _cmdVehiculoId = new MySqlParameter("_VehiculoId", provinciaId);
                baseDatos.Execute("spVehiculosEliminar", _cmdVehiculoId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
