/*
 * A business-layer singleton for attendance files. It builds the record from the system date and
 * passes it to the data layer, turning any failure into a NegocioException that carries only the
 * original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Nomina
{
    public class ArchivosAsistenciaNomina
    {
        private ArchivosAsistenciaNomina()
        {
        }

        public static ArchivosAsistenciaNomina Get()
        {
            return Singleton<ArchivosAsistenciaNomina>.Instancia;
        }

        /// <summary>
        /// Records an attendance file by its name, issued, from and to today.
        /// </summary>
        public int Agregar(string archivo)
        {
            try
            {
                // One date read fills all three dates, so they cannot differ.
                System.DateTime hoy = Sistema.DateTime.Get().Fecha();
                return Ixmezo.Datos.Nomina.ArchivosAsistenciaNomina.Get().Agregar(new Ixmezo.Entidades.ArchivoAsistenciaNomina { Archivo = archivo, FechaEmision = hoy, FechaDesde = hoy, FechaHasta = hoy });
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
