/*
 * Maintains rows that tie a RazaId and a week number (Semana) to a decimal Cantidad, using the
 * matching data-layer class. Reads by row id, by RazaId, or by RazaId and week are passed straight
 * through. Agregar, Modificar and Eliminar each open a transaction, check the id they depend on,
 * call the data layer and then confirm. Any error comes back as a NegocioException holding the
 * original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Datos;

namespace Ixmezo.Negocio.Produccion
{
    public class TablaAlimentacionActivoBiologico
    {
        private TablaAlimentacionActivoBiologico() { }
        public static TablaAlimentacionActivoBiologico Get()
        {
            return Singleton<TablaAlimentacionActivoBiologico>.Instancia;
        }

        /// <summary>
        /// Fetches rows by row id; Modificar uses the data-layer version of this lookup and takes
        /// element [0].
        /// </summary>
        public List<Entidades.TablaAlimentacionActivoBiologico> Consultar(int tablaAlimentacionActivoBiologicoId)
        {
            try
            {
                return Datos.Produccion.TablaAlimentacionActivoBiologico.Get().Consultar(tablaAlimentacionActivoBiologicoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// There are two overloads: one returns all rows for a RazaId, and the other returns only
        /// the rows for that RazaId and one week.
        /// </summary>
        public List<Entidades.TablaAlimentacionActivoBiologico> ConsultarPorRaza(int razaId)
        {
            try
            {
                return Datos.Produccion.TablaAlimentacionActivoBiologico.Get().ConsultarPorRaza(razaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.TablaAlimentacionActivoBiologico> ConsultarPorRaza(int razaId, int semana)
        {
            try
            {
                return Datos.Produccion.TablaAlimentacionActivoBiologico.Get().ConsultarPorRaza(razaId, semana);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int Agregar(int razaId, int semana, decimal cantidad)
        {
            try
            {
                // The transaction opens before validation, so a rejected RazaId leaves through the
                // catch without confirming.
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion();


                // Only RazaId must be positive; semana and cantidad are stored as given, so a week
                // of zero or a negative quantity is accepted.
                if (razaId <= 0)
                {
                    throw new NegocioException("Seleccione un Tipo de Activo Biológico.");
                }
                Entidades.TablaAlimentacionActivoBiologico TablaAlimentacionActivoBiologico = new Entidades.TablaAlimentacionActivoBiologico();
                TablaAlimentacionActivoBiologico.RazaId = razaId;
                TablaAlimentacionActivoBiologico.Semana = semana;
                TablaAlimentacionActivoBiologico.Cantidad = cantidad;

                // Returns the id of the new row as assigned by the data layer.
                int TablaAlimentacionActivoBiologicoId = Datos.Produccion.TablaAlimentacionActivoBiologico.Get().Agregar(TablaAlimentacionActivoBiologico);
                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
                return TablaAlimentacionActivoBiologicoId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Modificar(int tablaAlimentacionActivoBiologicoId, int razaId, int semana, decimal cantidad)
        {
            try
            {
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion();

                if (tablaAlimentacionActivoBiologicoId <= 0)
                {
                    throw new NegocioException("Seleccione una tabla de Alimentacion de Tipo de Activo Biologico.");
                }

                if (tablaAlimentacionActivoBiologicoId > 0)
                { 
                    // Loads the current row and overwrites RazaId, Semana and Cantidad, leaving
                    // its other fields as stored. If no row has this id, indexing [0] throws and
                    // the catch rewraps that error.
                    Entidades.TablaAlimentacionActivoBiologico TablaAlimentacionActivoBiologico =  Datos.Produccion.TablaAlimentacionActivoBiologico.Get().Consultar(tablaAlimentacionActivoBiologicoId)[0];

                    TablaAlimentacionActivoBiologico.RazaId = razaId;
                    TablaAlimentacionActivoBiologico.Semana = semana;
                    TablaAlimentacionActivoBiologico.Cantidad = cantidad;
                    
                    Datos.Produccion.TablaAlimentacionActivoBiologico.Get().Modificar(TablaAlimentacionActivoBiologico);
                }
                
                // Confirmation happens only after the write succeeds; a failure anywhere earlier
                // skips it.
                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int TablaAlimentacionActivoBiologicoId)
        {
            try
            {
                bool existeTransaccion = BaseDatos.Get().IniciarTransaccion();

                // Ids of zero or below stop here, and any other id goes to the data layer's
                // Eliminar.
                if (TablaAlimentacionActivoBiologicoId <= 0)
                {
                    throw new NegocioException("Seleccione un cantón.");
                }
                Datos.Produccion.TablaAlimentacionActivoBiologico.Get().Eliminar(TablaAlimentacionActivoBiologicoId);

                BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
