using System;

using Ixmezo.Entorno;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio
{
    public class Usuarios
    {
        #region Constructor
        private Usuarios()
        { 
        }
        #endregion

        #region Metodos Publicos
        public static Usuarios Get()
        {
            return Singleton<Usuarios>.Instancia;
        }

        public void Conectar(string usuario, string password)
        {
            try
            {
                Variables.Login = usuario;
                Variables.Password = password;
                BaseDatos.Get().Conectar();
                BaseDatos.Get().Desconectar();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion
    }
}
