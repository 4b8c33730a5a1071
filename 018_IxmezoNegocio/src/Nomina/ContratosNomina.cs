/*
 * A singleton for payroll contracts. Each method calls the matching data-layer method and rethrows
 * any failure as NegocioException with the message only. Queries by attendance-file number, by id
 * and for active contracts return lists. The active ones come as Clases types and the rest as
 * Entidades types.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Nomina
{
    public class ContratosNomina
    {
        private ContratosNomina()
        {
        }

        public static ContratosNomina Get()
        {
            return Singleton<ContratosNomina>.Instancia;
        }



        public List<Ixmezo.Entidades.ContratoNomina> ConsultarPorNumeroArchivoAsistencia(int _NumeroArchivoAsistencia)
        {
            try
            {
                return Ixmezo.Datos.Nomina.ContratosNomina.Get().ConsultarPorNumeroArchivoAsistencia(_NumeroArchivoAsistencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }


        public List<Ixmezo.Clases.ContratoNomina> ConsultarActivos()
        {
            try
            {
                return Ixmezo.Datos.Nomina.ContratosNomina.Get().ConsultarActivos();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Returns a list rather than a single contract, so a missing id gives an empty list.
        /// </summary>
        public List<Ixmezo.Entidades.ContratoNomina> Consultar(int contratoNominaId)
        {
            try
            {
                return Ixmezo.Datos.Nomina.ContratosNomina.Get().Consultar(contratoNominaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A new contract; the kinds of salary and commission the contract screen does not ask
        /// for go empty, as the data layer writes no missing text.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.ContratoNomina contratoNomina)
        {
            try
            {
                // Only nulls are replaced; a text that is already set, even an empty one, is kept.
                // This changes the caller's object before the insert.
                contratoNomina.TipoSalario = contratoNomina.TipoSalario ?? string.Empty;
                contratoNomina.TipoComision = contratoNomina.TipoComision ?? string.Empty;
                return Ixmezo.Datos.Nomina.ContratosNomina.Get().Agregar(contratoNomina);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Unlike Agregar, this passes the salary and commission kinds exactly as they come, nulls
        /// included.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.ContratoNomina contratoNomina)
        {
            try
            {
                Ixmezo.Datos.Nomina.ContratosNomina.Get().Modificar(contratoNomina);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
