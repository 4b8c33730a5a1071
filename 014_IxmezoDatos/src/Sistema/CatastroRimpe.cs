/*
 * Queries and maintains catastro records that can be looked up by RUC, identification or name and
 * carry a negocio popular value. The three queries and Agregar temporarily point the static
 * Variables.BaseDatos setting at Variables.BaseDatosSistema while they build Servicios and run
 * their procedure. They put the previous value back both on the success path and in the catch, so
 * the caller's database selection survives the call. Each method goes through its own Servicios
 * and rethrows any failure as BaseDatosException.
 */
namespace Ixmezo.Datos.Sistema
{
    using System;
    using System.Collections.Generic;
    using Ixmezo.Entidades;
    using MySql.Data.MySqlClient;
    using Ixmezo.Clases;
    using Ixmezo.Entorno;


    /// <summary>
    /// CLASE DE DATOS DE CatastroRimpe
    /// </summary>
    public class CatastroRimpe
    {

        #region Constructores

        /// <summary>
        /// The constructor is private, so instances come only from Get.
        /// </summary>
        private CatastroRimpe()
        {
        }

        /// <summary>
        /// Devuelve una instancia única de la clase CatastroRimpe
        /// </summary>
        /// <returns></returns>
        public static CatastroRimpe Get()
        {
            // Returns the single instance that Singleton keeps for this class.
            return Singleton<Ixmezo.Datos.Sistema.CatastroRimpe>.Instancia;
        }
        #endregion
        #region Metodos Públicos
        /// <summary>
        /// Obtiene una lista de catastros
        /// </summary>
        /// <param name="_RUC"></param>
        /// <returns></returns>
        public List<Ixmezo.Clases.CatastroRimpe> Consultar(string _RUC)
        {
            // The value is saved before the try so that both the normal return and the catch can
            // restore it. For example, if it holds a company database, it becomes BaseDatosSistema
            // only while the query runs and is the company database again afterwards.
            var baseDatosActual = Variables.BaseDatos;
            try
            {
                // Switched before Servicios is created, so everything from here to the restore
                // runs with BaseDatosSistema as the current value.
                Variables.BaseDatos = Variables.BaseDatosSistema;

                var dt = new Servicios<Ixmezo.Clases.CatastroRimpe>();
                MySqlParameter parRUC = new MySqlParameter("_RUC", _RUC);

                // The result goes into a local variable rather than being returned directly, so
                // the restore on the next line runs before the method leaves.
                List<Ixmezo.Clases.CatastroRimpe> modelos = dt.Select("spCatastroRimpeConsultar", parRUC);
                Variables.BaseDatos = baseDatosActual;

                return modelos;
            }
            catch (Exception ex)
            {
                // Restored before the error is wrapped, so a failed lookup does not leave the
                // caller pointed at the system database.
                Variables.BaseDatos = baseDatosActual;
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Obtiene una lista de catastros
        /// </summary>
        /// <param name="_Identificacion"></param>
        /// <returns></returns>
        public List<Ixmezo.Clases.CatastroRimpe> ConsultarPorIdentificacion(string _Identificacion)
        {
            // Uses the same save, switch and restore as Consultar, keyed by identification instead
            // of RUC.
            var baseDatosActual = Variables.BaseDatos;
            try
            {
                Variables.BaseDatos = Variables.BaseDatosSistema;

                var dt = new Servicios<Ixmezo.Clases.CatastroRimpe>();
                MySqlParameter parIdentificacion = new MySqlParameter("_Identificacion", _Identificacion);

                List<Ixmezo.Clases.CatastroRimpe> modelos = dt.Select("spCatastroRimpeConsultarPorIdentificacion", parIdentificacion);
                Variables.BaseDatos = baseDatosActual;

                return modelos;
            }
            catch (Exception ex)
            {
                Variables.BaseDatos = baseDatosActual;
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Obtiene una lista de catastros
        /// </summary>
        /// <param name="_Nombre"></param>
        /// <returns></returns>
        public List<Ixmezo.Clases.CatastroRimpe> ConsultarPorNombre(string _Nombre)
        {
            // Uses the same save, switch and restore pattern, this time searching by name.
            var baseDatosActual = Variables.BaseDatos;
            try
            {
                Variables.BaseDatos = Variables.BaseDatosSistema;

                var dt = new Servicios<Ixmezo.Clases.CatastroRimpe>();
                MySqlParameter parNombre = new MySqlParameter("_Nombre", _Nombre);

                List<Ixmezo.Clases.CatastroRimpe> modelos = dt.Select("spCatastroRimpeConsultarPorNombre", parNombre);
                Variables.BaseDatos = baseDatosActual;

                return modelos;
            }
            catch (Exception ex)
            {
                Variables.BaseDatos = baseDatosActual;
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Inserta un registro en el catastro
        /// </summary>
        /// <param name="_Identificacion"></param>
        /// <param name="_NegocioPopular"></param>
        public void Agregar(string _Identificacion, string _NegocioPopular )
        {
            var baseDatosActual = Variables.BaseDatos;
            try
            {
                Variables.BaseDatos = Variables.BaseDatosSistema;

                var dt = new Servicios<CategoriaCheque>();
                MySqlParameter parIdentificacion = new MySqlParameter("_Identificacion", _Identificacion);
                MySqlParameter parNegocioPopular = new MySqlParameter("_NegocioPopular", _NegocioPopular);
                // Insert gets only the two parameters and no entity object, and its result is
                // discarded, so the method returns void.
                dt.Insert("spCatastroRimpeAgregar", parIdentificacion, parNegocioPopular);

                // Restored after the insert succeeds; the catch covers the path where it fails.
                Variables.BaseDatos = baseDatosActual;
            }
            catch (Exception ex)
            {
                Variables.BaseDatos = baseDatosActual;
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica el negocio popular de un registro del catastro
        /// </summary>
        /// <param name="_Identificacion"></param>
        /// <param name="_NegocioPopular"></param>
        public void ModificarNegocioPopular(string _Identificacion, string _NegocioPopular)
        {
            try
            {
                var dt = new Servicios<CategoriaCheque>();
                MySqlParameter parIdentificacion = new MySqlParameter("_Identificacion", _Identificacion);
                MySqlParameter parNegocioPopular = new MySqlParameter("_NegocioPopular", _NegocioPopular);
                // Update receives the identification and the new negocio popular value, with no
                // entity object.
                dt.Update("spCatastroRimpeModificarNegocioPopular", parIdentificacion, parNegocioPopular);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina un registro del catastro
        /// </summary>
        /// <param name="_Identificacion"></param>
        public void Eliminar(string _Identificacion)
        {
            try
            {
                var dt = new Servicios<CategoriaCheque>();
                MySqlParameter parIdentificacion = new MySqlParameter("_Identificacion", _Identificacion);
                // Execute runs the delete with only the identification, and nothing is returned to
                // the caller.
                dt.Execute("spCatastroRimpeEliminar", parIdentificacion);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        #endregion
    }
}
