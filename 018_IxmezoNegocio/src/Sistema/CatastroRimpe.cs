/*
 * Business access to CatastroRimpe records. Queries forward to Datos.Sistema.CatastroRimpe, and
 * the name and identification searches are first turned into wildcard patterns. The three writes
 * share one handling of the static Entorno.Variables.BaseDatos: each saves its value, points it at
 * BaseDatosSistema, runs the write inside a transaction, and then restores the saved value. The
 * restore happens both after the commit and in the catch, so later database work in the process
 * goes back to the previous database. Failures come back as NegocioException with the original
 * message.
 */
namespace Ixmezo.Negocio.Sistema
{
    using System;
    using System.Collections.Generic;

    using Ixmezo.Datos;
    using Ixmezo.Datos.Sistema;
    using Ixmezo.Entidades;
    using Ixmezo.Utilitarios;

    public class CatastroRimpe
    {
        CatastroRimpe() { }
        public static CatastroRimpe Get() { return Singleton<CatastroRimpe>.Instancia; }

        public List<Ixmezo.Clases.CatastroRimpe> Consultar()
        {
            try
            {
                return Ixmezo.Datos.Sistema.CatastroRimpe.Get().Consultar("");
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.CatastroRimpe> ConsultarPorNombre(string nombre)
        {
            try
            {
                // Every '*' becomes '%' and one '%' is appended, so "ab*cd" is sent as "ab%cd%"
                // and "ab" as "ab%". A null name throws on Replace and comes back as a
                // NegocioException.
                nombre = nombre.Replace('*', '%');
                nombre = nombre + "%";
                return Ixmezo.Datos.Sistema.CatastroRimpe.Get().ConsultarPorNombre(nombre);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.CatastroRimpe> ConsultarPorIdentificacion(string identificacion)
        {
            try
            {
                // The identification is turned into a pattern the same way as in
                // ConsultarPorNombre.
                identificacion = identificacion.Replace('*', '%');
                identificacion = identificacion + "%";
                return Ixmezo.Datos.Sistema.CatastroRimpe.Get().ConsultarPorIdentificacion(identificacion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int ModificarNegocioPopular(string identificacion,string negocioPopular)
        {
            // The value is captured before the try so that the catch can restore it.
            var temporal = Ixmezo.Entorno.Variables.BaseDatos;
            try
            {
                // Se cambia temporalmente
                Ixmezo.Entorno.Variables.BaseDatos = Ixmezo.Entorno.Variables.BaseDatosSistema;
                // The transaction starts after the switch, so both it and the write run while
                // BaseDatosSistema is selected.
                var transaccion = BaseDatos.Get().IniciarTransaccion();

                Ixmezo.Datos.Sistema.CatastroRimpe.Get().ModificarNegocioPopular(identificacion, negocioPopular);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);
                // Se vuelve a poner el mismo valor
                Ixmezo.Entorno.Variables.BaseDatos = temporal;

                // Zero is the only value this method returns; failures are reported by exception
                // instead.
                return 0;
            }
            catch (Exception e)
            {
                // Restoring here as well keeps a failed write from leaving the system database
                // selected for later calls.
                Ixmezo.Entorno.Variables.BaseDatos = temporal;
                throw new NegocioException(e.Message);

            }
        }


        public void Agregar(string identificacion, string negocioPopular)
        {
            var temporal = Ixmezo.Entorno.Variables.BaseDatos;
            try
            {
                // Se cambia temporalmente
                Ixmezo.Entorno.Variables.BaseDatos = Ixmezo.Entorno.Variables.BaseDatosSistema;

                var transaccion = BaseDatos.Get().IniciarTransaccion();

                Ixmezo.Datos.Sistema.CatastroRimpe.Get().Agregar(identificacion, negocioPopular);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);
                // Se vuelve a poner el mismo valor
                Ixmezo.Entorno.Variables.BaseDatos = temporal;
            }
            catch (Exception e)
            {
                // This restore works the same way as in ModificarNegocioPopular, for a failed
                // insert.
                Ixmezo.Entorno.Variables.BaseDatos = temporal;
                throw new NegocioException(e.Message);

            }
        }

        public void Eliminar(string identificacion)
        {
            var temporal = Ixmezo.Entorno.Variables.BaseDatos;
            try
            {
                // Se cambia temporalmente
                Ixmezo.Entorno.Variables.BaseDatos = Ixmezo.Entorno.Variables.BaseDatosSistema;

                var transaccion = BaseDatos.Get().IniciarTransaccion();

                Ixmezo.Datos.Sistema.CatastroRimpe.Get().Eliminar(identificacion);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);
                // Se vuelve a poner el mismo valor
                Ixmezo.Entorno.Variables.BaseDatos = temporal;
            }
            catch (Exception e)
            {
                // This restore works the same way, for a failed delete.
                Ixmezo.Entorno.Variables.BaseDatos = temporal;
                throw new NegocioException(e.Message);

            }
        }


    }
}
