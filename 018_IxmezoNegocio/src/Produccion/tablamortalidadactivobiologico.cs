/*
 * Keeps rows that link a RazaId and a week number to a decimal Porcentaje, with the data-layer
 * class of the same name doing the storage. Queries by row id, by RazaId, or by RazaId plus week
 * are forwarded unchanged. Each write opens a transaction, checks the id it relies on, calls the
 * data layer and confirms at the end. Errors are rethrown as NegocioException with only their
 * message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Datos;

namespace Ixmezo.Negocio.Produccion
{
    public class TablaMortalidadActivoBiologico
    {
        private TablaMortalidadActivoBiologico() { }
        public static TablaMortalidadActivoBiologico Get()
        {
            return Singleton<TablaMortalidadActivoBiologico>.Instancia;
        }

        /// <summary>
        /// Reads by row id; Modificar reads the same row directly from the data layer and takes
        /// element [0].
        /// </summary>
        public List<Entidades.TablaMortalidadActivoBiologico> Consultar(int tablaMortalidadActivoBiologicoId)
        {
            try
            {
                return Datos.Produccion.TablaMortalidadActivoBiologico.Get().Consultar(tablaMortalidadActivoBiologicoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// One overload returns every row for a RazaId, and the one after it narrows the result to
        /// a single week.
        /// </summary>
        public List<Entidades.TablaMortalidadActivoBiologico> ConsultarPorRaza(int razaId)
        {
            try
            {
                return Datos.Produccion.TablaMortalidadActivoBiologico.Get().ConsultarPorRaza(razaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.TablaMortalidadActivoBiologico> ConsultarPorRaza(int razaId, int semana)
        {
            try
            {
                return Datos.Produccion.TablaMortalidadActivoBiologico.Get().ConsultarPorRaza(razaId, semana);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(int razaId, int semana, decimal porcentaje)
        {
            try
            {
                // Validation runs after the transaction has started, so a failed check exits
                // through the catch and never confirms.
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion();


                // The RazaId has to be positive; semana and porcentaje are not range-checked, so
                // any decimal percentage is stored as given.
                if (razaId <= 0)
                {
                    throw new NegocioException("Seleccione un Tipo de Activo Biológico.");
                }
                Entidades.TablaMortalidadActivoBiologico TablaMortalidadActivoBiologico = new Entidades.TablaMortalidadActivoBiologico();
                TablaMortalidadActivoBiologico.RazaId = razaId;
                TablaMortalidadActivoBiologico.Semana = semana;
                TablaMortalidadActivoBiologico.Porcentaje = porcentaje;


                // The data layer returns the new row's id, and the method returns it after
                // confirming.
                int TablaMortalidadActivoBiologicoId = Datos.Produccion.TablaMortalidadActivoBiologico.Get().Agregar(TablaMortalidadActivoBiologico);
                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
                return TablaMortalidadActivoBiologicoId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int tablaMortalidadActivoBiologicoId, int razaId, int semana, decimal porcentaje)
        {
            try
            {
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion();

                if (tablaMortalidadActivoBiologicoId <= 0)
                {
                    throw new NegocioException("Seleccione una tabla de Mortalidad de Tipo de Activo Biologico.");
                }

                if (tablaMortalidadActivoBiologicoId > 0)
                { 
                    // Only RazaId, Semana and Porcentaje are replaced on the loaded row. An id
                    // with no stored row makes indexing [0] throw, and that error reaches the
                    // caller as a NegocioException.
                    Entidades.TablaMortalidadActivoBiologico TablaMortalidadActivoBiologico =  Datos.Produccion.TablaMortalidadActivoBiologico.Get().Consultar(tablaMortalidadActivoBiologicoId)[0];

                    TablaMortalidadActivoBiologico.RazaId = razaId;
                    TablaMortalidadActivoBiologico.Semana = semana;
                    TablaMortalidadActivoBiologico.Porcentaje = porcentaje;
                
                    Datos.Produccion.TablaMortalidadActivoBiologico.Get().Modificar(TablaMortalidadActivoBiologico);
                }
                
                // This confirm call is reached only when the load and the update both succeed.
                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int TablaMortalidadActivoBiologicoId)
        {
            try
            {
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion();

                // Non-positive ids are refused; positive ids are handed to the data layer without
                // checking that they exist.
                if (TablaMortalidadActivoBiologicoId <= 0)
                {
                    throw new NegocioException("Seleccione un cantón.");
                }
                Datos.Produccion.TablaMortalidadActivoBiologico.Get().Eliminar(TablaMortalidadActivoBiologicoId);

                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
