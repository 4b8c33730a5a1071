/*
 * Holds one service price per sale list, with that list's code and its discount list. The discount
 * list is null until assigned.
 */
using System.Collections.Generic;
using Ixmezo.Entorno;
using System.Windows.Forms;
using Ixmezo.Entidades;
using System.Security.Policy;

namespace Ixmezo.Clases
{
    public class PreciosServicio
    {
        public int PrecioServicioId { get; set; }
        public int ListaVentaId { get; set; }
        public string CodigoListaVenta { get; set; }
        public decimal Precio { get; set; }
        public List<DescuentoPrecioServicio> DescuentosPrecioServicio { get; set; }
    }
}
