/*
 * Looks up work records by code through spTrabajosConsultarPorCodigo and rethrows any failure as
 * BaseDatosException; the class has no fields and is reached only through Get.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Datos;

namespace Ixmezo.Datos.Async.Produccion
{
    public class Trabajos
    {
        private Trabajos() { }
        public static Trabajos Get() { return Singleton<Trabajos>.Instancia; }

        /// <summary>
        /// The code is sent as given, and the list result means callers handle zero or several
        /// matches.
        /// </summary>
        public List<Trabajo> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Trabajo> objServicio = new Servicios<Trabajo>();
                MySqlParameter prmCodigo = new MySqlParameter("_Codigo", _Codigo);
                return objServicio.Select("spTrabajosConsultarPorCodigo", prmCodigo);
            }
            catch (Exception ex) { throw (new BaseDatosException(ex.Message)); }
        }
    }
}
