using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixmezo.Datos.Nomina
{
    /// <summary>
    /// Data access for payroll departments, used only through the singleton from Get(); all errors
    /// come back as BaseDatosException with the original message only.
    /// </summary>
    public class DepartamentosNomina
    {
        /// <summary>
        /// Constructor por defecto en privado para evitar crear instancias sin utilizar el singleton
        /// </summary>
        private DepartamentosNomina()
        {
        }

        /// <summary>
        /// Metodo estatico que se encarga de devolver el objeto singleton de la clase DepartamentosNomina
        /// </summary>
        /// <returns>Devuleve la un valor de tipo DepartamentosNomina</returns>
        public static DepartamentosNomina Get()
        {
            // Returns the single shared instance kept by Singleton.
            return Singleton<DepartamentosNomina>.Instancia;
        }

        /// <summary>
        /// Metodo que se encarga de consultar los DepartamentoNomina ordenados de forma ascendente por el campo Codigo
        /// </summary>
        /// <returns>Lista de tipo DepartamentoNomina que contiene los DepartamentoNomina</returns>
        public List<DepartamentoNomina> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<DepartamentoNomina> Servicio = new Servicios<DepartamentoNomina>();

                // Ordering by code is done inside the procedure; this method adds no sorting of
                // its own.
                return Servicio.Select("spDepartamentosNominaConsultarOrdenCodigo");
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }

        /// <summary>
        /// Metodo que se encarga de consultar los DepartamentoNomina ordenados de forma ascendente por el campo Nombre
        /// </summary>
        /// <returns>Lista de tipo DepartamentoNomina que contiene los DepartamentoNomina</returns>
        public List<DepartamentoNomina> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<DepartamentoNomina> Servicio = new Servicios<DepartamentoNomina>();

                // Ordering by name is done inside the procedure, not in this code.
                return Servicio.Select("spDepartamentosNominaConsultarOrdenNombre");
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }

        /// <summary>
        /// Metodo que se encarga de obtener codigo Sugerido
        /// </summary>
        /// <returns>Retorna el valor de ProximoCodigo</returns>
        public int CodigoSugerido()
        {
            try
            {
                // This Servicio instance is never used; the value comes straight from BaseDatos.
                Servicios<DepartamentoNomina> Servicio = new Servicios<DepartamentoNomina>();
                // The suggested code is computed by the procedure and returned as an int, while
                // Codigo elsewhere is passed as a string, so callers convert it before saving.
                return BaseDatos.Get().ExecuteScalarInteger("spDepartamentosNominaConsultarCodigoSugerido");
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }

        /// <summary>
        /// Metodo que se encarga de consultar el departamento de nomina dado un Id
        /// </summary>
        /// <param name="_DepartamentosNominaId">Id del departamento de nomina a consultar</param>
        /// <returns>Lista de departamentos consultados</returns>
        public List<DepartamentoNomina> Consultar(int _DepartamentosNominaId)
        {
            try
            {
                Servicios<DepartamentoNomina> Servicio = new Servicios<DepartamentoNomina>();
                // The argument name is plural, _DepartamentosNominaId, unlike the singular name
                // Modificar uses; each must match its own procedure.
                MySqlParameter DepartamentosNominaId = new MySqlParameter("_DepartamentosNominaId", _DepartamentosNominaId);
                // Returns a list; an unknown id gives an empty list rather than an error.
                return Servicio.Select("spDepartamentosNominaConsultar", new MySqlParameter[] { DepartamentosNominaId });
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }

        /// <summary>
        /// Metodo que se encarga de consultar el departamento de nomina dado un Codigo
        /// </summary>
        /// <param name="codigo">Codigo del departamento de nomina a consultar</param>
        /// <returns>Lista de departamentos consultados</returns>
        public List<DepartamentoNomina> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<DepartamentoNomina> Servicio = new Servicios<DepartamentoNomina>();
                // The code is sent as a string, so a null code reaches the procedure as given.
                MySqlParameter Codigo = new MySqlParameter("_Codigo", codigo);
                return Servicio.Select("spDepartamentosNominaConsultarPorCodigo", new MySqlParameter[] { Codigo });
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }

        /// <summary>
        /// Metodo que se encarga de agregar un departamento de nomina a la base de datos
        /// </summary>
        /// <param name="_DepartamentoNomina">Departamento de nomina a agregar</param>
        /// <returns>Retorna el valor {DepartamentoNominaId}</returns>
        public int Agregar(DepartamentoNomina _DepartamentoNomina)
        {
            try
            {
                Servicios<DepartamentoNomina> Servicio = new Servicios<DepartamentoNomina>();

                MySqlParameter _Codigo = new MySqlParameter("_Codigo", _DepartamentoNomina.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", _DepartamentoNomina.Nombre);
                // The new department's id is what Servicio.Insert returns for this procedure;
                // uniqueness of the code is not checked in this method.
                return Servicio.Insert("spDepartamentosNominaAgregar", new MySqlParameter[] { _Codigo, _Nombre });
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }

        /// <summary>
        /// Metodo que se encarga de modificar un departamento de nomina a la base de datos
        /// </summary>
        /// <param name="_DepartamentoNomina">Departamento de nomina a modificar</param>
        public void Modificar(DepartamentoNomina _DepartamentoNomina)
        {
            try
            {
                Servicios<DepartamentoNomina> Servicio = new Servicios<DepartamentoNomina>();

                // Uses the singular name _DepartamentoNominaId, matching the update procedure's
                // argument.
                MySqlParameter _DepartamentoNominaId = new MySqlParameter("_DepartamentoNominaId", _DepartamentoNomina.DepartamentoNominaId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", _DepartamentoNomina.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", _DepartamentoNomina.Nombre);
                // Id, code and name are all sent, so both fields are overwritten together.
                Servicio.Update("spDepartamentosNominaModificar", new MySqlParameter[] { _DepartamentoNominaId, _Codigo, _Nombre });
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }

        /// <summary>
        /// Metodo que se encarga de eliminar un departamento de nomina de la base de datos
        /// </summary>
        /// <param name="_DepartamentosNominaId">Identificador del departamento de nomina a eliminar</param>
        public void Eliminar(int _DepartamentosNominaId)
        {
            try
            {
                Servicios<DepartamentoNomina> Servicio = new Servicios<DepartamentoNomina>();
                MySqlParameter DepartamentosNominaId = new MySqlParameter("_DepartamentosNominaId", _DepartamentosNominaId);
                // No result is read, so a missing id passes silently.
                Servicio.Execute("spDepartamentosNominaEliminar", new MySqlParameter[] { DepartamentosNominaId });
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }
    }
}
