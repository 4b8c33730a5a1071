/*
 * Maintains the table of benefit percentages by disability grade range. Two read methods return
 * the same entity list in different orders, one returns the rows for a single id, and the add,
 * update and delete methods write through BaseDatos.Execute. Decimal arguments are formatted with
 * the invariant culture before they are put into the comma-separated EXEC string. Every failure is
 * rethrown as a BaseDatosException that carries only the message.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos
{
    public class PorcentajesBeneficioDiscapacidad
    {
        private PorcentajesBeneficioDiscapacidad()
        {

        }

        public static PorcentajesBeneficioDiscapacidad Get()
        {
            return Singleton<PorcentajesBeneficioDiscapacidad>.Instancia;
        }

        /// <summary>
        /// The order is chosen by the stored procedure called, not by sorting in C#; this method
        /// and the next differ only in the procedure name.
        /// </summary>
        public List<PorcentajeBeneficioDiscapacidad> ConsultarOrdenGradoDiscapacidad()
        {
            try
            {
                Servicios<PorcentajeBeneficioDiscapacidad> cliente = new Servicios<PorcentajeBeneficioDiscapacidad>();
                return cliente.Select("EXEC spPorcentajesBeneficioDiscapacidadConsultarOrdenGradoDiscapacidad");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Same entity list as ConsultarOrdenGradoDiscapacidad, but produced by the procedure that
        /// orders rows by benefit percentage.
        /// </summary>
        public List<PorcentajeBeneficioDiscapacidad> ConsultarOrdenPorcentajeBeneficio()
        {
            try
            {
                Servicios<PorcentajeBeneficioDiscapacidad> cliente = new Servicios<PorcentajeBeneficioDiscapacidad>();
                return cliente.Select("EXEC spPorcentajesBeneficioDiscapacidadConsultarOrdenPorcentajeBeneficio");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Even a single-id lookup returns a list built from whatever rows the procedure yields.
        /// </summary>
        public List<PorcentajeBeneficioDiscapacidad> Consultar(int _PorcentajeBeneficioDiscapacidadId)
        {
            try
            {
                Servicios<PorcentajeBeneficioDiscapacidad> cliente = new Servicios<PorcentajeBeneficioDiscapacidad>();
                return cliente.Select("EXEC spPorcentajesBeneficioDiscapacidadConsultar " + _PorcentajeBeneficioDiscapacidadId.ToString());
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public void Eliminar(int _PorcentajeBeneficioDiscapacidadId)
        {
            try
            {
                // The delete goes to BaseDatos.Execute directly, with no Servicios client.
                BaseDatos.Get().Execute("EXEC spPorcentajesBeneficioDiscapacidadEliminar " + _PorcentajeBeneficioDiscapacidadId.ToString());
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Invariant formatting always writes a period as the decimal separator. Under a culture
        /// that uses a comma, 12.5 would come out as "12,5" and split into two positional arguments
        /// in this comma-separated call, shifting every argument after it.
        /// </summary>
        public void Agregar(decimal _GradoDiscapacidadDesde, decimal _GradoDiscapacidadHasta, decimal _PorcentajeBeneficio)
        {
            try
            {
                // The three decimals are appended in their invariant-culture form.
                BaseDatos.Get().Execute("EXEC spPorcentajesBeneficioDiscapacidadAgregar " + _GradoDiscapacidadDesde.ToString(CultureInfo.InvariantCulture) + "," + _GradoDiscapacidadHasta.ToString(CultureInfo.InvariantCulture) + "," + _PorcentajeBeneficio.ToString(CultureInfo.InvariantCulture));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        public void Modificar(int _PorcentajeBeneficioDiscapacidadId, decimal _GradoDiscapacidadDesde, decimal _GradoDiscapacidadHasta, decimal _PorcentajeBeneficio)
        {
            try
            {
                // The id is the first argument, followed by the lower bound, upper bound and
                // percentage. Each decimal is written invariantly for the same separator reason
                // given for Agregar.
                BaseDatos.Get().Execute("EXEC spPorcentajesBeneficioDiscapacidadModificar " + _PorcentajeBeneficioDiscapacidadId + "," + _GradoDiscapacidadDesde.ToString(CultureInfo.InvariantCulture) + "," + _GradoDiscapacidadHasta.ToString(CultureInfo.InvariantCulture) + "," + _PorcentajeBeneficio.ToString(CultureInfo.InvariantCulture));
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
