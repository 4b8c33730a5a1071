/*
 * Handles rows that associate a RazaId and a week (Semana) with a decimal Porcentaje, using the
 * data-layer TablaProduccionActivoBiologico for storage. The three reads (by row id, by RazaId, by
 * RazaId and week) are thin pass-throughs. Agregar, Modificar and Eliminar share one shape: begin
 * a transaction, check the id, call the data layer, then confirm. Exceptions come back as
 * NegocioException carrying only the original text.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Datos;

namespace Ixmezo.Negocio.Produccion
{
    public class TablaProduccionActivoBiologico
    {
        private TablaProduccionActivoBiologico() { }
        public static TablaProduccionActivoBiologico Get()
        {
            return Singleton<TablaProduccionActivoBiologico>.Instancia;
        }

        /// <summary>
        /// Returns the rows matching a row id; Modificar performs the same lookup at the data layer
        /// and uses the first element.
        /// </summary>
        public List<Entidades.TablaProduccionActivoBiologico> Consultar(int tablaProduccionActivoBiologicoId)
        {
            try
            {
                return Datos.Produccion.TablaProduccionActivoBiologico.Get().Consultar(tablaProduccionActivoBiologicoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns every row for one RazaId; the overload below adds a week filter.
        /// </summary>
        public List<Entidades.TablaProduccionActivoBiologico> ConsultarPorRaza(int razaId)
        {
            try
            {
                
                return Datos.Produccion.TablaProduccionActivoBiologico.Get().ConsultarPorRaza(razaId);
            
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.TablaProduccionActivoBiologico> ConsultarPorRaza(int razaId, int semana)
        {
            try
            {
                return Datos.Produccion.TablaProduccionActivoBiologico.Get().ConsultarPorRaza(razaId, semana);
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
                // The transaction is opened first, so an invalid RazaId makes the method leave
                // through the catch without confirming.
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion();


                // RazaId must be above zero; semana and porcentaje go to the data layer without
                // range checks.
                if (razaId <= 0)
                {
                    throw new NegocioException("Seleccione un Tipo de Activo Biológico.");
                }
                Entidades.TablaProduccionActivoBiologico TablaProduccionActivoBiologico = new Entidades.TablaProduccionActivoBiologico();
                TablaProduccionActivoBiologico.RazaId = razaId;
                TablaProduccionActivoBiologico.Semana = semana;
                TablaProduccionActivoBiologico.Porcentaje = porcentaje;


                // Returns the id assigned to the inserted row once the transaction is confirmed.
                int TablaProduccionActivoBiologicoId = Datos.Produccion.TablaProduccionActivoBiologico.Get().Agregar(TablaProduccionActivoBiologico);
                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
                return TablaProduccionActivoBiologicoId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int tablaProduccionActivoBiologicoId, int razaId, int semana, decimal porcentaje)
        {
            try
            {
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion();

                if (tablaProduccionActivoBiologicoId <= 0)
                {
                    throw new NegocioException("Seleccione una tabla de Produccion de Tipo de Activo Biologico.");
                }

                if (tablaProduccionActivoBiologicoId > 0)
                { 
                    // Takes the first row for this id, changes its RazaId, Semana and Porcentaje,
                    // and writes it back. An empty result makes indexing [0] throw, and the catch
                    // turns that into a NegocioException.
                    Entidades.TablaProduccionActivoBiologico TablaProduccionActivoBiologico =  Datos.Produccion.TablaProduccionActivoBiologico.Get().Consultar(tablaProduccionActivoBiologicoId)[0];

                    TablaProduccionActivoBiologico.RazaId = razaId;
                    TablaProduccionActivoBiologico.Semana = semana;
                    TablaProduccionActivoBiologico.Porcentaje = porcentaje;
                
                    Datos.Produccion.TablaProduccionActivoBiologico.Get().Modificar(TablaProduccionActivoBiologico);
                }
                
                // Confirmation happens only after the update returns without error.
                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int TablaProduccionActivoBiologicoId)
        {
            try
            {
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion();

                // Rejects ids of zero or below; other ids go unchanged to the data layer's
                // Eliminar inside the open transaction.
                if (TablaProduccionActivoBiologicoId <= 0)
                {
                    throw new NegocioException("Seleccione un cantón.");
                }
                Datos.Produccion.TablaProduccionActivoBiologico.Get().Eliminar(TablaProduccionActivoBiologicoId);

                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
