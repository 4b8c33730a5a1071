/*
 * Adds one detail row for a credit title by running the stored procedure
 * spDetalleTituloCreditoAgregar through a Servicios client. The instance comes from the singleton
 * accessor Get, and any failure is rethrown as BaseDatosException.
 */
using System;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos
{
    public class DetalleTituloCredito
    {
        private DetalleTituloCredito()
        {

        }

        public static DetalleTituloCredito Get()
        {
            return Singleton<DetalleTituloCredito>.Instancia;
        }

        public void Agregar(int _TituloCreditoId, int _Periodo, int _Zona, int _Sector, int _Manzana, int _Lote, int _B, int _Nivel, int _PH)
        {
            try
            {
                Servicios<TiluloCreditoUrbano> cliente = new Servicios<TiluloCreditoUrbano>();
                // The nine integers are appended unquoted and comma-separated, in the order the
                // procedure expects its positional arguments; reordering the parameters here
                // changes which column each value lands in.
                cliente.Execute("EXEC spDetalleTituloCreditoAgregar " + _TituloCreditoId + "," + _Periodo + "," + _Zona + "," + _Sector + "," + _Manzana + "," + _Lote + "," + _B + "," + _Nivel + "," + _PH);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

    }
}
