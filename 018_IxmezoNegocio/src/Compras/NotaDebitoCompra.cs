using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// A purchase debit note while it is edited: the purchase it adds to, its amounts by VAT group and
    /// its withholding voucher.
    /// </summary>
    public class NotaDebitoCompra : Ixmezo.Entidades.NotaDebitoCompra
    {
    }
}
