using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Nomina
{
    public class RolesAnticipoNomina
    {
        private RolesAnticipoNomina()
        {
        }

        public static RolesAnticipoNomina Get()
        {
            return Singleton<RolesAnticipoNomina>.Instancia;
        }

        public List<Ixmezo.Entidades.RolAnticipoNomina> Consultar(int contratoNominaId, int anio, int mes)
        {
            try
            {
                return Ixmezo.Datos.Nomina.RolesAnticipoNomina.Get().Consultar(contratoNominaId, anio, mes);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public List<Ixmezo.Entidades.RolAnticipoNomina> Consultar(int rolAnticipoNominaId)
        {
            try
            {
                return Ixmezo.Datos.Nomina.RolesAnticipoNomina.Get().Consultar(rolAnticipoNominaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The cash disbursement voucher that pays the advance roll, with the amount it pays of it;
        /// a voucher given again replaces its amount.
        /// </summary>
        public void AsignarEgreso(int rolAnticipoNominaId, int libroCajaId, decimal monto)
        {
            try
            {
                Ixmezo.Datos.Contabilidad.LibroCajaPorRolAnticipoNomina.Get().EliminarPorLibroCajaPorRolAnticipoNomina(libroCajaId, rolAnticipoNominaId);
                Ixmezo.Datos.Contabilidad.LibroCajaPorRolAnticipoNomina.Get().Agregar(libroCajaId, rolAnticipoNominaId, "EGRESO", monto);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// An advance of the contract paid on that date by the disbursement voucher of that series
        /// and number: a new advance roll of the month, paid by the voucher.
        /// </summary>
        public void AsignarEgreso(int contratoNominaId, System.DateTime fecha, string serie, int numero, decimal monto)
        {
            try
            {
                List<Ixmezo.Entidades.LibroCaja> egresos = Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().ConsultarPorNumero(Entorno.Variables.Establecimiento.EstablecimientoId,
                    fecha.Year, (int)Entorno.Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_EGRESO, serie, numero);
                if (egresos.Count == 0) throw new NegocioException("Comprobante de egreso no existe.");
                int rolAnticipoNominaId = Ixmezo.Datos.Nomina.RolesAnticipoNomina.Get().Agregar(new Ixmezo.Entidades.RolAnticipoNomina
                {
                    EstadoDocumentoId = (int)Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO, ContratoNominaId = contratoNominaId, FechaEmision = fecha,
                    Anio = fecha.Year, Mes = fecha.Month, Serie = "", Monto = monto
                });
                AsignarEgreso(rolAnticipoNominaId, egresos[0].LibroCajaId, monto);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
