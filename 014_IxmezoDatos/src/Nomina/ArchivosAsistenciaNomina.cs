using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixmezo.Datos.Nomina
{
    /// <summary>
    /// Data access for attendance files, reached only through Get(); every public method wraps any
    /// failure in a BaseDatosException that keeps just the message, so the original exception type
    /// and stack trace are lost to callers.
    /// </summary>
    public class ArchivosAsistenciaNomina
    {
        /// <summary>
        /// Constructor por defecto en privado para evitar crear instancias sin utilizar el singleton
        /// </summary>
        private ArchivosAsistenciaNomina()
        {
        }

        /// <summary>
        /// Metodo estatico que se encarga devuelve el objeto singleton de la clase ArchivosAsistenciaNomina
        /// </summary>
        /// <returns>Devuleve la un valor de tipo ArchivosAsistenciaNomina</returns>
        public static ArchivosAsistenciaNomina Get()
        {
            // Returns the shared instance held by Singleton, so all callers use this one object;
            // the class keeps no state of its own between calls.
            return Singleton<ArchivosAsistenciaNomina>.Instancia;
        }

        /// <summary>
        /// Metodo que se encarga de agregar una nueva ArchivoAsistenciaNomina a la base de datos
        /// </summary>
        /// <param name="_ArchivoAsistenciaNomina">Es de tipo ArchivoAsistenciaNomina Representa la entidad de ArchivoAsistenciaNomina</param>
        /// <returns>Retorna el valor de ArchivoAsistenciaNominaId</returns>
        public int Agregar(Ixmezo.Entidades.ArchivoAsistenciaNomina _ArchivoAsistenciaNomina)
        {
            // Parameter names must match the arguments of spArchivoAsistenciaNominaAgregar by
            // name, so renaming one on either side breaks the insert.
            try
            {
                Servicios<Ixmezo.Entidades.ArchivoAsistenciaNomina> Servicio = new Servicios<Ixmezo.Entidades.ArchivoAsistenciaNomina>();
                MySqlParameter _FechaEmision = new MySqlParameter("_FechaEmision", _ArchivoAsistenciaNomina.FechaEmision);
                MySqlParameter _FechaDesde = new MySqlParameter("_FechaDesde", _ArchivoAsistenciaNomina.FechaDesde);
                MySqlParameter _FechaHasta = new MySqlParameter("_FechaHasta", _ArchivoAsistenciaNomina.FechaHasta);
                // The parameter named _TipoAsistenciaNominaId carries the Archivo property; the
                // name passed here has to stay as the procedure declares it even though the value
                // is the file.
                MySqlParameter _TipoAsistenciaNominaId = new MySqlParameter("_TipoAsistenciaNominaId", _ArchivoAsistenciaNomina.Archivo);
                // The returned int is whatever Servicio.Insert yields for this procedure,
                // described as the new ArchivoAsistenciaNominaId.
                return Servicio.Insert("spArchivoAsistenciaNominaAgregar", new MySqlParameter[] { _FechaEmision, _FechaDesde, _FechaHasta, _TipoAsistenciaNominaId });
            }
            catch (Exception error)
            {
                // Only the message survives this wrap; the inner exception is not attached.
                throw new BaseDatosException(error.Message);
            }
        }

        /// <summary>
        /// Metodo que se encarga de modificar una nueva ArchivoAsistenciaNomina a la base de datos
        /// </summary>
        /// <param name="_ArchivoAsistenciaNomina">Es de tipo ArchivoAsistenciaNomina Representa la entidad de ArchivoAsistenciaNomina</param>
        public void Modificar(Ixmezo.Entidades.ArchivoAsistenciaNomina _ArchivoAsistenciaNomina)
        {
            try
            {
                Servicios<Ixmezo.Entidades.ArchivoAsistenciaNomina> Servicio = new Servicios<Ixmezo.Entidades.ArchivoAsistenciaNomina>();
                // The record id is sent under the name _TerceroId, which is the argument name
                // spArchivoAsistenciaNominaModificar expects; keep the two in step.
                MySqlParameter _TerceroId = new MySqlParameter("_TerceroId", _ArchivoAsistenciaNomina.ArchivoAsistenciaNominaId);
                MySqlParameter _FechaEmision = new MySqlParameter("_FechaEmision", _ArchivoAsistenciaNomina.FechaEmision);
                MySqlParameter _FechaDesde = new MySqlParameter("_FechaDesde", _ArchivoAsistenciaNomina.FechaDesde);
                MySqlParameter _FechaHasta = new MySqlParameter("_FechaHasta", _ArchivoAsistenciaNomina.FechaHasta);
                MySqlParameter _TipoAsistenciaNominaId = new MySqlParameter("_TipoAsistenciaNominaId", _ArchivoAsistenciaNomina.Archivo);
                // Sends the id and all four data values, so every one of them is overwritten by
                // the entity's current values.
                Servicio.Update("spArchivoAsistenciaNominaModificar", new MySqlParameter[] { _TerceroId, _FechaEmision, _FechaDesde, _FechaHasta, _TipoAsistenciaNominaId });
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }

        /// <summary>
        /// Metodo que se encarga de modificar fechas de una nueva ArchivoAsistenciaNomina a la base de datos
        /// </summary>
        /// <param name="_ArchivoAsistenciaNomina">Es de tipo ArchivoAsistenciaNomina Representa la entidad de ArchivoAsistenciaNomina</param>
        public void ModificarFechas(Ixmezo.Entidades.ArchivoAsistenciaNomina _ArchivoAsistenciaNomina)
        {
            try
            {
                Servicios<Ixmezo.Entidades.ArchivoAsistenciaNomina> Servicio = new Servicios<Ixmezo.Entidades.ArchivoAsistenciaNomina>();
                // Same _TerceroId naming as Modificar, carrying ArchivoAsistenciaNominaId.
                MySqlParameter _TerceroId = new MySqlParameter("_TerceroId", _ArchivoAsistenciaNomina.ArchivoAsistenciaNominaId);
                MySqlParameter _FechaDesde = new MySqlParameter("_FechaDesde", _ArchivoAsistenciaNomina.FechaDesde);
                MySqlParameter _FechaHasta = new MySqlParameter("_FechaHasta", _ArchivoAsistenciaNomina.FechaHasta);
                // Only the period dates are sent; issue date and file are left as stored.
                Servicio.Update("spArchivoAsistenciaNominaModificarFechas", new MySqlParameter[] { _TerceroId, _FechaDesde, _FechaHasta });
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }

        /// <summary>
        /// Metodo que se encarga de consultar ArchivosAsistenciaNomina de la base de datos
        /// </summary>
        /// <param name="_ArchivoAsistenciaNominaId">Es de tipo entero representa a ArchivoAsistenciaNominaId</param>
        /// <returns>Retorna lista de objetos de tipo ArchivoAsistenciaNomina</returns>
        public List<Ixmezo.Clases.ArchivoAsistenciaNomina> Consultar(int _ArchivoAsistenciaNominaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.ArchivoAsistenciaNomina> Servicio = new Servicios<Ixmezo.Clases.ArchivoAsistenciaNomina>();
                // The id travels under the generic name _Numero, which the consulting procedure
                // must declare.
                MySqlParameter _Numero = new MySqlParameter("_Numero", _ArchivoAsistenciaNominaId);
                // Returns a list even for a single id, so callers must handle an empty list when
                // nothing matches.
                return Servicio.Select("spArchivoAsistenciaNominaConsultar", new MySqlParameter[] { _Numero });
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }

        /// <summary>
        /// Metodo que se encarga de consultar ArchivosAsistenciaNomina de la base de datos
        /// </summary>
        /// <param name="_Ejercicio">Es de tipo entero representa a Ejercicio</param>
        /// <returns>Retorna lista de objetos de tipo ArchivoAsistenciaNomina</returns>
        public List<Ixmezo.Clases.ArchivoAsistenciaNomina> ConsultarPorEjercicio(int _Ejercicio)
        {
            try
            {
                Servicios<Ixmezo.Clases.ArchivoAsistenciaNomina> Servicio = new Servicios<Ixmezo.Clases.ArchivoAsistenciaNomina>();
                // The fiscal year is also passed as _Numero; a year with no files yields an empty
                // list.
                MySqlParameter _Numero = new MySqlParameter("_Numero", _Ejercicio);
                return Servicio.Select("spArchivoAsistenciaNominaConsultarPorEjercicio", new MySqlParameter[] { _Numero });
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }

        /// <summary>
        /// Metodo que se encarga de eliminar ArchivosAsistenciaNomina de la base de datos
        /// </summary>
        /// <param name="_ArchivoAsistenciaNominaId">Es de tipo entero representa a ArchivoAsistenciaNominaId</param>
        public void Eliminar(int _ArchivoAsistenciaNominaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.ArchivoAsistenciaNomina> Servicio = new Servicios<Ixmezo.Entidades.ArchivoAsistenciaNomina>();
                MySqlParameter _Numero = new MySqlParameter("_Numero", _ArchivoAsistenciaNominaId);
                // Execute returns nothing here, so deleting an id that does not exist gives no
                // signal to the caller.
                Servicio.Execute("spArchivoAsistenciaNominaEliminar", new MySqlParameter[] { _Numero });
            }
            catch (Exception error)
            {
                throw new BaseDatosException(error.Message);
            }
        }
    }
}
