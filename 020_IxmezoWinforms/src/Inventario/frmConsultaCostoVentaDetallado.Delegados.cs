/*
 * Adds to the partial form class a nested delegate type that takes two strings and returns
 * nothing.
 */
using System.Windows.Forms;
using Ixmezo.Clases;
using System.Data.OleDb;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Inventario {
  public partial class frmConsultaCostoVentaDetallado : Ixmezo.Winforms.Formularios.Maestro {

    #region Delegados ...
    /// <summary>
    /// With no access modifier this nested type is private, so only code inside this form class can
    /// use it.
    /// </summary>
    delegate void UpdateRegistrosBarEventHandler(string text,string color);
    #endregion Delegados ...
  }
}
