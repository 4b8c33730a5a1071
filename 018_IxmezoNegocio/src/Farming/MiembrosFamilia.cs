/*
 * Manages the family members of a tercero. The read methods forward to the asynchronous data
 * class. The write methods build or adjust a MiembroFamilia from loose parameters and persist it
 * inside a transaction opened with IniciarTransaccion and closed with ConfirmarTransaccion.
 * Modificar reads the stored row first, so fields it does not set keep their stored values.
 * Failures surface as NegocioException with only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using Ixmezo.Datos.Farming;
using Ixmezo.Entidades.Farming;
using Ixmezo.Clases.Farming;

namespace Ixmezo.Negocio.Farming
{
    public class MiembrosFamilia
    {
        MiembrosFamilia() { }
        public static MiembrosFamilia Get()
        {
            return Singleton<MiembrosFamilia>.Instancia;
        }

        /// <summary>
        /// ConsultarPorTercero and Consultar both take an int and pass it to the data methods of
        /// the same names. Which key each one matches is decided in the data layer.
        /// </summary>
        public List<MiembroFamilia> ConsultarPorTercero(int terceroId)
        {
            try
            {
                return Datos.Async.Farming.MiembrosFamilia.Get().ConsultarPorTercero(terceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<MiembroFamilia> Consultar(int terceroId)
        {
            try
            {
                return Datos.Async.Farming.MiembrosFamilia.Get().Consultar(terceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(
            int miembroFamiliaId, string tipo, string fechaNacimiento, string sexo, string seguridadSocial,
            string instruccion, string laboraFinca, string rol, int horasLabora, string relacionDependencia,
            decimal ingresoMensual)
        {
            try
            {
                bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                // Reads by the given id inside the transaction and edits only the first row
                // returned. TerceroId is left as stored.
                List<Ixmezo.Entidades.Farming.MiembroFamilia> miembrosFamilia = Datos.Async.Farming.MiembrosFamilia.Get().Consultar(miembroFamiliaId);

                // An empty result stops the method before any write. The message becomes the
                // NegocioException text, and ConfirmarTransaccion is never reached.
                if (miembrosFamilia.Count <= 0) { throw new Exception("Miembro de familia no existe..."); }

                miembrosFamilia[0].Tipo = tipo;
                miembrosFamilia[0].Sexo = sexo;
                miembrosFamilia[0].SeguroSocial = seguridadSocial;
                miembrosFamilia[0].Instruccion = instruccion;
                miembrosFamilia[0].LaboraFinca = laboraFinca;
                miembrosFamilia[0].Rol = rol;
                miembrosFamilia[0].HorasLabora = horasLabora;
                miembrosFamilia[0].RelacionDependencia = relacionDependencia;
                miembrosFamilia[0].IngresoMensual = ingresoMensual;

                // Writes back the same object that was loaded, now carrying nine updated fields
                // from Tipo through IngresoMensual.
                Datos.Async.Farming.MiembrosFamilia.Get().Modificar(miembrosFamilia[0]);

                BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(
            int terceroId, string tipo, string fechaNacimiento, string sexo, string seguridadSocial,
            string instruccion, string laboraFinca, string rol, int horasLabora, string relacionDependencia,
            decimal ingresoMensual)
        {
            try
            {
                bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                // Builds a fresh record from the arguments. The seguridadSocial parameter fills
                // the SeguroSocial property.
                MiembroFamilia miembroFamilia = new MiembroFamilia();

                miembroFamilia.TerceroId = terceroId;
                miembroFamilia.Tipo = tipo;
                miembroFamilia.Sexo = sexo;
                miembroFamilia.SeguroSocial = seguridadSocial;
                miembroFamilia.Instruccion = instruccion;
                miembroFamilia.LaboraFinca = laboraFinca;
                miembroFamilia.Rol = rol;
                miembroFamilia.HorasLabora = horasLabora;
                miembroFamilia.RelacionDependencia = relacionDependencia;
                miembroFamilia.IngresoMensual = ingresoMensual;

                // The id returned by the data layer goes back to the caller once the transaction
                // is confirmed.
                int miembroFamiliaId = Datos.Async.Farming.MiembrosFamilia.Get().Agregar(miembroFamilia);

                BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);

                return miembroFamiliaId;
            }
            catch (Exception ex)
            {

                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int miembroFamilaId)
        {
            try
            {
                // Deletion is delegated by id inside a single transaction. If the data call
                // throws, the confirmation is skipped.
                bool IniciamosTransaccion = BaseDatos.Get().IniciarTransaccion();

                Datos.Async.Farming.MiembrosFamilia.Get().Eliminar(miembroFamilaId);

                BaseDatos.Get().ConfirmarTransaccion(IniciamosTransaccion);
            }
            catch (Exception ex)
            {

                throw new NegocioException(ex.Message);
            }
        }
    }
}
