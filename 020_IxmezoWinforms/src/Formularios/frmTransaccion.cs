using System.Windows.Forms;

using Pandora.Configuracion;
using Ixmezo.Entidades.Catalogos.Tablas;
using Ixmezo.Entidades.Transacciones.Consecutivos;
using Ixmezo.Entorno;
using Ixmezo.Clases.Excepciones;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Calculadora;
using Ixmezo.Reportes;
using Ixmezo.Clases;
using Ixmezo.Entidades.Transacciones.Facturacion;
using Ixmezo.Entidades.Transacciones.Ventas;
using Ixmezo.Winforms.Formularios.Transacciones;
using Ixmezo.Winforms.Formularios.Transacciones.Ventas;
using Ixmezo.Winforms.Properties;
using Ixmezo.Winforms.Reportes;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Controles.Listas;
using Ixmezo.Clases.Calculos;


namespace Ixmezo.Winforms.Formularios
{
    public partial class frmTransaccion : frmLinea
    {
    }
}
