using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Contabilidad
{
    /// <summary>
    /// Saldos del estado de flujo de efectivo (EFE) de un ejercicio: cada línea toma el saldo de su
    /// fórmula, que suma y resta saldos guardados del ERI del mismo ejercicio por su código.
    /// </summary>
    public class SaldoEfe
    {
        private SaldoEfe()
        {
        }

        public static SaldoEfe Get()
        {
            return Singleton<SaldoEfe>.Instancia;
        }

        public List<Clases.SaldoEfe> Consultar(int ejercicioContableId)
        {
            try
            {
                return Datos.Contabilidad.SaldoEfe.Get().ConsultarPorEjercicioContable(ejercicioContableId, Variables.Establecimiento.EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Calcula y guarda de nuevo los saldos del EFE del ejercicio.
        /// </summary>
        public void ModificarSaldos(int ejercicioContableId)
        {
            bool miInicioTransaccion = false;

            try
            {
                var lineas = new List<Clases.SaldoEri>();
                lineas.AddRange(SaldoEri.Get().Consultar(ejercicioContableId, false));
                foreach (Clases.SaldoEfe efe in Consultar(ejercicioContableId))
                    lineas.Add(new Clases.SaldoEri { EriId = -efe.EfeId, Codigo = efe.Codigo, Formula = efe.Formula });

                SaldoEri.AplicarFormulas(lineas, l => l.Codigo, l => l.EriId < 0 ? l.Formula : null, l => l.Saldo, (l, s) => l.Saldo = s);

                miInicioTransaccion = BaseDatos.Get().IniciarTransaccion();

                Datos.Contabilidad.SaldoEfe.Get().EliminarPorEjercicioContable(ejercicioContableId, Variables.Establecimiento.EstablecimientoId);
                foreach (Clases.SaldoEri linea in lineas.FindAll(l => l.EriId < 0))
                    Datos.Contabilidad.SaldoEfe.Get().Agregar(new Entidades.SaldoEfe { EjercicioContableId = ejercicioContableId, EstablecimientoId = Variables.Establecimiento.EstablecimientoId, EfeId = -linea.EriId, Saldo = linea.Saldo });

                BaseDatos.Get().ConfirmarTransaccion(miInicioTransaccion);
            }
            catch (Exception ex)
            {
                if (miInicioTransaccion)
                    BaseDatos.Get().CancelarTransaccion();

                throw new NegocioException(ex.Message);
            }
        }
    }
}
