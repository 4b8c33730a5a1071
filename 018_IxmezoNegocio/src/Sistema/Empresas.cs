using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Sistema
{
    public class Empresas
    {
        private Empresas()
        {
        }

        public static Empresas Get()
        {
            return Singleton<Empresas>.Instancia;
        }

        /// <summary>
        /// The companies this login may open: for each active, unlocked company database that the
        /// system database lists and in which the login is a user, the companies and
        /// establishments of the user's profile and the fiscal years. A database the login cannot
        /// reach is left out.
        /// </summary>
        public List<Ixmezo.Clases.Empresas> ConsultarPorLogin()
        {
            string baseDatos = Variables.BaseDatos;
            try
            {
                List<Ixmezo.Clases.Empresas> empresas = new List<Ixmezo.Clases.Empresas>();

                Variables.BaseDatos = Variables.BaseDatosSistema;
                List<Ixmezo.Entidades.BaseDato> basesDatos = Ixmezo.Datos.Async.Sistema.BasesDatos.Get().Consultar();

                foreach (Ixmezo.Entidades.BaseDato baseDato in basesDatos)
                {
                    if (!baseDato.Activa.Equals("S") || !baseDato.Bloqueada.Equals("N"))
                    {
                        continue;
                    }

                    Variables.BaseDatos = baseDato.Nombre;
                    List<Ixmezo.Entidades.Usuario> usuarios;
                    try
                    {
                        usuarios = Ixmezo.Datos.Sistema.Usuarios.Get().ConsultarPorNombre(Variables.Login);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    if (usuarios.Count <= 0)
                    {
                        continue;
                    }

                    int perfilId = usuarios[0].PerfilId;
                    foreach (Ixmezo.Entidades.Empresa empresa in Ixmezo.Datos.Async.Sistema.Empresas.Get().ConsultarPorPerfil(perfilId))
                    {
                        Ixmezo.Clases.Empresas item = new Ixmezo.Clases.Empresas();
                        item.Empresa = empresa;
                        item.BaseDatos = baseDato.Nombre;
                        item.Establecimientos = Ixmezo.Datos.Async.Sistema.Establecimientos.Get().ConsultarPorPerfil(empresa.EmpresaId, perfilId);
                        item.EjerciciosContables = Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicio();
                        empresas.Add(item);
                    }
                }

                return empresas;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
            finally
            {
                Variables.BaseDatos = baseDatos;
            }
        }

        public List<Ixmezo.Entidades.Empresa> Consultar(int empresaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Empresas.Get().Consultar(empresaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Empresa> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Empresas.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
