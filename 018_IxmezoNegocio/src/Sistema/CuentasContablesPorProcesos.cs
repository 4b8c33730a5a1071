/*
 * Reads and updates, for each line of a process, which accounting account it uses and whether it
 * is posted, through the single instance Get returns. An update reloads each stored record,
 * changes those two fields and saves it back.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class CuentasContablesPorProcesos
    {
        private CuentasContablesPorProcesos()
        {
        }

        public static CuentasContablesPorProcesos Get()
        {
            return Singleton<CuentasContablesPorProcesos>.Instancia;
        }

        public List<Ixmezo.Clases.DetalleCuentasContablesPorProcesos> ConsultarDetallePorProceso(int _ProcesoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentaContablePorProceso.Get().ConsultarDetallePorProceso(_ProcesoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Guarda la cuenta contable y si se contabiliza cada línea del proceso.
        /// </summary>
        public void Modificar(List<Ixmezo.Clases.DetalleCuentasContablesPorProcesos> detalle)
        {
            try
            {
                foreach (Ixmezo.Clases.DetalleCuentasContablesPorProcesos linea in detalle)
                {
                    // This throws when the line's record id matches nothing. Lines already saved
                    // stay saved, since no transaction surrounds the loop.
                    Ixmezo.Entidades.CuentaContable_Proceso registro = Ixmezo.Datos.Async.Sistema.CuentaContablePorProceso.Get().Consultar(linea.CuentaContable_ProcesoId)[0];
                    registro.CuentaContableId = linea.CuentaContableId;
                    // True is stored as 1 and false as 0; the record's other fields keep their
                    // stored values.
                    registro.Contabilizar = linea.Contabilizar ? 1 : 0;
                    Ixmezo.Datos.Async.Sistema.CuentaContablePorProceso.Get().Modificar(registro);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
