using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using Ixmezo.Datos;
using Ixmezo.Clases;
using Ixmezo.Winforms.Controles;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Ixmezo.Negocio.Winforms
{
  public class _frmConsultaEstablecimientos : Ixmezo.Winforms.Formularios.Consulta
  {

    #region " Windows Form Designer generated code "
    public _frmConsultaEstablecimientos() : base()
    {
      
      //El Diseñador de Windows Forms requiere esta llamada.
      InitializeComponent();
      
      //Agregar cualquier inicialización después de la llamada a InitializeComponent()
      
    }
	
		
    //Form reemplaza a Dispose para limpiar la lista de componentes.
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (!(components == null))
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
	
    
    

    //NOTA: el Diseñador de Windows Forms requiere el procedimiento siguiente
    //Puede modificarse en el Diseñador de Windows Forms. 
    //No lo modifique en el editor de código.
    private System.ComponentModel.IContainer components;
  

	private System.Windows.Forms.DataGridView grdDetalle;
	private System.Windows.Forms.DataGridViewTextBoxColumn codigo;
	private System.Windows.Forms.DataGridViewTextBoxColumn identificacion;
	private System.Windows.Forms.DataGridViewTextBoxColumn nombre;
	private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreComercial;
	private System.Windows.Forms.DataGridViewTextBoxColumn grcTelefonos;
	private System.Windows.Forms.DataGridViewTextBoxColumn grcEmail;
	private System.Windows.Forms.DataGridViewTextBoxColumn grcDireccion;
	private System.Windows.Forms.DataGridViewTextBoxColumn grcCiudad;
	private System.Windows.Forms.DataGridViewTextBoxColumn grcContacto;
	
	[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_frmConsultaEstablecimientos));
		this.grdDetalle = new DataGridView();
		this.codigo = new DataGridViewTextBoxColumn();
		this.identificacion = new DataGridViewTextBoxColumn();
		this.nombre = new DataGridViewTextBoxColumn();
		this.grcNombreComercial = new DataGridViewTextBoxColumn();
		this.grcTelefonos = new DataGridViewTextBoxColumn();
		this.grcEmail = new DataGridViewTextBoxColumn();
		this.grcDireccion = new DataGridViewTextBoxColumn();
		this.grcCiudad = new DataGridViewTextBoxColumn();
		this.grcContacto = new DataGridViewTextBoxColumn();
		((System.ComponentModel.ISupportInitialize)this.grdDetalle).BeginInit();
		this.SuspendLayout();
		// grdDetalle
		this.grdDetalle.AllowUserToAddRows = false;
		this.grdDetalle.AllowUserToDeleteRows = false;
		this.grdDetalle.AllowUserToResizeColumns = false;
		this.grdDetalle.AllowUserToResizeRows = false;
		this.grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
		        this.codigo,
		        this.identificacion,
		        this.nombre,
		        this.grcNombreComercial,
		        this.grcTelefonos,
		        this.grcEmail,
		        this.grcDireccion,
		        this.grcCiudad,
		        this.grcContacto});
		this.grdDetalle.Dock = DockStyle.Fill;
		this.grdDetalle.Enabled = false;
		this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
		this.grdDetalle.Location = new System.Drawing.Point(0, 0);
		this.grdDetalle.MultiSelect = false;
		this.grdDetalle.Name = "grdDetalle";
		this.grdDetalle.ReadOnly = true;
		this.grdDetalle.RowHeadersVisible = false;
		this.grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
		this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
		this.grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.grdDetalle.Size = new System.Drawing.Size(777, 300);
		this.grdDetalle.TabIndex = 1;
		// codigo
		this.codigo.DataPropertyName = "codigo";
		this.codigo.FillWeight = 65f;
		this.codigo.HeaderText = "Código";
		this.codigo.Name = "codigo";
		this.codigo.ReadOnly = true;
		this.codigo.SortMode = DataGridViewColumnSortMode.NotSortable;
		// identificacion
		this.identificacion.DataPropertyName = "identificacion";
		this.identificacion.FillWeight = 60f;
		this.identificacion.HeaderText = "RUC/CI";
		this.identificacion.Name = "identificacion";
		this.identificacion.ReadOnly = true;
		this.identificacion.SortMode = DataGridViewColumnSortMode.NotSortable;
		// nombre
		this.nombre.DataPropertyName = "nombre";
		this.nombre.HeaderText = "Nombre";
		this.nombre.Name = "nombre";
		this.nombre.ReadOnly = true;
		this.nombre.SortMode = DataGridViewColumnSortMode.NotSortable;
		// grcNombreComercial
		this.grcNombreComercial.DataPropertyName = "NombreComercial";
		this.grcNombreComercial.HeaderText = "Nombre Comercial";
		this.grcNombreComercial.Name = "grcNombreComercial";
		this.grcNombreComercial.ReadOnly = true;
		this.grcNombreComercial.SortMode = DataGridViewColumnSortMode.NotSortable;
		// grcTelefonos
		this.grcTelefonos.DataPropertyName = "Telefonos";
		this.grcTelefonos.HeaderText = "Teléfonos";
		this.grcTelefonos.Name = "grcTelefonos";
		this.grcTelefonos.ReadOnly = true;
		this.grcTelefonos.SortMode = DataGridViewColumnSortMode.NotSortable;
		// grcEmail
		this.grcEmail.DataPropertyName = "Email";
		this.grcEmail.HeaderText = "Email";
		this.grcEmail.Name = "grcEmail";
		this.grcEmail.ReadOnly = true;
		this.grcEmail.SortMode = DataGridViewColumnSortMode.NotSortable;
		// grcDireccion
		this.grcDireccion.DataPropertyName = "Direccion";
		this.grcDireccion.HeaderText = "Dirección";
		this.grcDireccion.Name = "grcDireccion";
		this.grcDireccion.ReadOnly = true;
		this.grcDireccion.SortMode = DataGridViewColumnSortMode.NotSortable;
		// grcCiudad
		this.grcCiudad.DataPropertyName = "Ciudad";
		this.grcCiudad.HeaderText = "Ciudad";
		this.grcCiudad.Name = "grcCiudad";
		this.grcCiudad.ReadOnly = true;
		this.grcCiudad.SortMode = DataGridViewColumnSortMode.NotSortable;
		// grcContacto
		this.grcContacto.DataPropertyName = "Contacto";
		this.grcContacto.HeaderText = "Contacto";
		this.grcContacto.Name = "grcContacto";
		this.grcContacto.ReadOnly = true;
		this.grcContacto.SortMode = DataGridViewColumnSortMode.NotSortable;
		// frmConsultaEstablecimientos
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(777, 300);
		this.Controls.Add(this.grdDetalle);
		this.Icon = (Icon)(resources.GetObject("$this.Icon"));
		this.Name = "frmConsultaEstablecimientos";
		this.Text = "frmConsultaEstablecimientos";
		((System.ComponentModel.ISupportInitialize)this.grdDetalle).EndInit();
		this.ResumeLayout(false);
	}
    #endregion
	
  }
	
	
	
}
