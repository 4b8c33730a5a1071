/*
 * Lays out a small search-choice form: two image buttons, one for a local server search and one
 * for a web search, plus two checkboxes for suspended and closed establishments. The shown code
 * only builds the layout and releases the container on dispose.
 */
using Ixmezo.Datos;
using Ixmezo.Datos.Async;
using System.Windows.Forms;
using System.Drawing;
using Ixmezo.Winforms.Controles;
using Button = Ixmezo.Winforms.Controles.Button;
using Ixmezo.WebServices;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Ixmezo.Negocio.Winforms
{
  public class frmTipoBusquedaTercero : Ixmezo.Winforms.Formularios.Consulta
  {
    #region " Windows Form Designer generated code "
    public frmTipoBusquedaTercero() : base()
    {
      
      //El Diseñador de Windows Forms requiere esta llamada.
      InitializeComponent();
      
      //Agregar cualquier inicialización después de la llamada a InitializeComponent()
      
    }
      
    //Form reemplaza a Dispose para limpiar la lista de componentes.
    protected override void Dispose(bool disposing)
    {
      // InitializeComponent never assigns components, so it stays null and the check skips its
      // disposal.
      if (disposing)
      {
        if (!(components == null))
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
      
    //Requerido por el Diseñador de Windows Forms
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Button images come from this form's resource file; layout stays suspended until the closing
    /// ResumeLayout and PerformLayout.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
    {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTipoBusquedaTercero));
		this.btnBusquedaLocal = new Button();
		this.btnBusquedaWeb = new Button();
		this.chkSuspendidos = new System.Windows.Forms.CheckBox();
		this.chkCerrados = new System.Windows.Forms.CheckBox();
		this.SuspendLayout();
		// btnBusquedaLocal
		this.btnBusquedaLocal.Image = (Image)(resources.GetObject("btnBusquedaLocal.Image"));
		this.btnBusquedaLocal.Location = new System.Drawing.Point(65, 99);
		this.btnBusquedaLocal.Name = "btnBusquedaLocal";
		this.btnBusquedaLocal.Size = new System.Drawing.Size(196, 24);
		this.btnBusquedaLocal.TabIndex = 0;
		this.btnBusquedaLocal.Text = "Buscar en el servidor Local";
		this.btnBusquedaLocal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnBusquedaLocal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.btnBusquedaLocal.UseVisualStyleBackColor = true;
		// btnBusquedaWeb
		this.btnBusquedaWeb.Image = (Image)(resources.GetObject("btnBusquedaWeb.Image"));
		this.btnBusquedaWeb.Location = new System.Drawing.Point(267, 99);
		this.btnBusquedaWeb.Name = "btnBusquedaWeb";
		this.btnBusquedaWeb.Size = new System.Drawing.Size(150, 24);
		this.btnBusquedaWeb.TabIndex = 1;
		this.btnBusquedaWeb.Text = "Buscar en la Web";
		this.btnBusquedaWeb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.btnBusquedaWeb.UseVisualStyleBackColor = true;
		// chkSuspendidos
		this.chkSuspendidos.AutoSize = true;
		this.chkSuspendidos.Location = new System.Drawing.Point(46, 42);
		this.chkSuspendidos.Name = "chkSuspendidos";
		this.chkSuspendidos.Size = new System.Drawing.Size(167, 17);
		this.chkSuspendidos.TabIndex = 2;
		this.chkSuspendidos.Text = "Establecimientos suspendidos";
		this.chkSuspendidos.UseVisualStyleBackColor = true;
		// chkCerrados
		this.chkCerrados.AutoSize = true;
		this.chkCerrados.Location = new System.Drawing.Point(232, 42);
		this.chkCerrados.Name = "chkCerrados";
		this.chkCerrados.Size = new System.Drawing.Size(149, 17);
		this.chkCerrados.TabIndex = 3;
		this.chkCerrados.Text = "Establecimientos cerrados";
		this.chkCerrados.UseVisualStyleBackColor = true;
		// frmTipoBusquedaTercero
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(429, 135);
		this.Controls.Add(this.chkCerrados);
		this.Controls.Add(this.chkSuspendidos);
		this.Controls.Add(this.btnBusquedaWeb);
		this.Controls.Add(this.btnBusquedaLocal);
		this.Name = "frmTipoBusquedaTercero";
		this.Text = "frmTipoBusquedaTercero";
		this.ResumeLayout(false);
		this.PerformLayout();
	}
    #endregion
	/// <summary>
	/// Button resolves to the Ixmezo control through the using alias, not the WinForms button.
	/// </summary>
	private Button btnBusquedaLocal;
	private Button btnBusquedaWeb;
	private System.Windows.Forms.CheckBox chkSuspendidos;
	private System.Windows.Forms.CheckBox chkCerrados;
  }
}
