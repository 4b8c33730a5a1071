/*
 * Finds the MetodoValoracionInventario whose date range covers a given year. It reads every method
 * from the data layer, scans them in list order and throws a NegocioException when none covers the
 * year.
 */
namespace Ixmezo.Negocio.Sistema
{
    using System;
    using Ixmezo.Datos.Sistema;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Utilitarios;

    public class MetodosValoracionInventario
    {
        MetodosValoracionInventario() { }
        public static MetodosValoracionInventario Get() { return Singleton<MetodosValoracionInventario>.Instancia; }

        public MetodoValoracionInventario ConsultarMetodoActual(int ejercicio)
        {
            try
            {
                var metodoActual = new MetodoValoracionInventario();
                var metodos = Ixmezo.Datos.Sistema.MetodosValoracionInventario.Get().Consultar();
                var encontrado = false;
                // Only the years of FechaDesde and FechaHasta are compared, so a range counts as
                // covering both of its end years in full. The loop does not stop at a match, so
                // when several ranges cover the year, the last one in the list wins.
                foreach (var item in metodos)
                {
                    if (ejercicio >= item.FechaDesde.Year && ejercicio <= item.FechaHasta.Year)
                    {
                        metodoActual = item;
                        encontrado = true;
                    }
                }

                // Without this check, the empty MetodoValoracionInventario created above would be
                // returned.
                if (!encontrado)
                {
                    throw new NegocioException("No existe método de valoración de inventario para el ejercicio " + ejercicio);
                }

                return metodoActual;
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
    }
}
