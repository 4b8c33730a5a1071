using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio
{
    /// <summary>
    /// 08/10/2016
    /// Clase para realizar operaciones correspondientes a los parametros del sistema
    /// </summary>
    public class Parametros
    {
        #region Constructor

        /// <summary>
        /// 20/01/2016
        /// Constructor de la clase
        /// </summary>
        private Parametros()
        {

        }

        /// <summary>
        /// 20/01/2016
        /// Obtener la instancia unica de la clase
        /// </summary>
        /// <returns></returns>
        public static Parametros Get()
        {
            // Every caller shares the one instance that Singleton<Parametros> holds.
            return Entorno.Singleton<Parametros>.Instancia;
        }

        #endregion

        #region CRUD

        /// <summary>
        /// 20/01/2016
        /// Obtener todos los parametros desde la base de datos
        /// </summary>
        /// <returns></returns>
        public List<Parametro> Consultar()
        {
            try
            {
                return Datos.Parametros.Get().Consultar();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// 20/01/2016
        /// Modifica la informacion de un registro en la base de datos
        /// </summary>
        /// <param name="parametros"></param>
        public void Modificar(Parametro parametros)
        {
            try
            {
                // The update runs inside a transaction from BaseDatos. If Modificar throws,
                // ConfirmarTransaccion is never reached and no rollback is called here.
                var control = Datos.BaseDatos.Get().IniciarTransaccion();

                Datos.Parametros.Get().Modificar(parametros);

                Datos.BaseDatos.Get().ConfirmarTransaccion(control);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #endregion
    }
}
