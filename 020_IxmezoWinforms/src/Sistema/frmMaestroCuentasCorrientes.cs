/*
 * Shows the current-account records in a read-only grid and lets the user add, modify or delete
 * them, sending every change through the business-layer object returned by CuentasCorriente.Get().
 * ConsultarDetalle loads the records into _CuentasCorrientes and binds that same list to
 * grdDetalle. Modify and delete find their record as the list item at the grid's current row
 * index. After a successful edit, add or delete, the list is reloaded, so grid and list stay in
 * step. Buttons, context-menu items and grid events all route into the same private methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ixmezo.Entorno;
using Ixmezo.Entidades;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Formulario maestro para la carga de <see cref="Ixmezo.Entidades.CuentaCorriente">CuentasCorrientes</see> del sistema. <br />
    /// </summary>
    public class frmMaestroCuentasCorrientes : Ixmezo.Winforms.Formularios.Maestro
    {
        #region Constructor

        /// <summary>
        /// Formulario de carga de Cuentas Corrientes.
        /// </summary>
        public frmMaestroCuentasCorrientes()
        {
            // InitializeComponent has to run first because it creates grdDetalle, which
            // ConsultarDetalle binds. ConsultarDetalle catches its own errors, so this catch
            // mostly covers control creation.
            try
            {
                this.InitializeComponent();

                this.ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Variables Privadas

        /// <summary>
        /// Declared here rather than with the other designer fields at the end of the class;
        /// InitializeComponent still creates and wires it.
        /// </summary>
        private Ixmezo.Winforms.Controles.Button btnActualizar;
        /// <summary>
        /// Starts as an empty list, so the Count checks never hit null before the first load. If a
        /// reload throws, the previous list is kept.
        /// </summary>
        private System.Collections.Generic.List<Ixmezo.Entidades.CuentaCorriente> _CuentasCorrientes = new System.Collections.Generic.List<Ixmezo.Entidades.CuentaCorriente>();

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Método para consultar el detalle de Cuentas Corrientes y mostrarlas por pantalla.
        /// </summary>
        public void ConsultarDetalle()
        {
            try
            {
                // The field is replaced by a new list instance rather than filled in place, so
                // rebinding below is what makes the grid show it.
                _CuentasCorrientes = Ixmezo.Negocio.Sistema.CuentasCorriente.Get().ConsultarOrdenCodigo();
                this.grdDetalle.DataSource = _CuentasCorrientes;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Método que me permite agregar una Cuenta Corriente.
        /// </summary>
        private void Agregar()
        {
            try
            {
                // Nuevo mode with id 0 asks the edit form for a new record.
                Ixmezo.Winforms.Sistema.frmEdicionCuentasCorrientes Formulario = new Ixmezo.Winforms.Sistema.frmEdicionCuentasCorrientes(Ixmezo.Negocio.Sistema.Modo.Nuevo, 0);

                // A form that fails its own setup checks is never shown but is still disposed
                // below.
                if (Formulario.Valid) //Utilizando este filtro me mostrará solo el Formulario cuando haya cumplido con todos los controles
                {
                    Formulario.ShowDialog();    //Mostrando el formulario

                    // OkReturn is only read after ShowDialog has returned, so the reload happens
                    // after the modal form has closed.
                    if (Formulario.OkReturn) //Mostrando los datos en pantalla solo cuando se haya guardado el registro
                        this.ConsultarDetalle();
                }
                Formulario.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Método que me permite modificar una Cuenta Corriente.
        /// </summary>
        private void Modificar()
        {
            try
            {
				// An empty list means the grid has no rows and no record to act on.
				if (!(_CuentasCorrientes.Count > 0))
				{
					MessageBox.Show("Seleccione un registro.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

                // The list index equals the grid row index because the grid is bound to this list
                // and every column is NotSortable. MultiSelect is off and FullRowSelect is on, so
                // CurrentRow is the single selected row.
                Ixmezo.Winforms.Sistema.frmEdicionCuentasCorrientes Formulario = new Ixmezo.Winforms.Sistema.frmEdicionCuentasCorrientes(Ixmezo.Negocio.Sistema.Modo.Modificar, _CuentasCorrientes[this.grdDetalle.CurrentRow.Index].CuentaCorrienteId);

                Formulario.ShowDialog();

                if (Formulario.OkReturn) //Mostrando los datos en pantalla solo cuando se haya guardado el registro
                    this.ConsultarDetalle();

                // Modal forms are not disposed when they close, so the form is disposed explicitly
                // here.
                Formulario.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Método que me permite eliminar una Cuenta Corriente.
        /// </summary>
        private void Eliminar()
        {
            try
            {
				if (!(_CuentasCorrientes.Count > 0))
				{
					MessageBox.Show("Seleccione un registro.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

                // Deletes by the id of the entity behind the current row, with no edit form
                // involved.
                Ixmezo.Negocio.Sistema.CuentasCorriente.Get().Eliminar(_CuentasCorrientes[this.grdDetalle.CurrentRow.Index].CuentaCorrienteId);

                // Reloads before the success message so the removed row is already gone when the
                // message appears.
                this.ConsultarDetalle();	//ACtualizar Datagrid

                MessageBox.Show("Registro borrado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Imprimir()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Predeterminar()
        {
        }
        private void NoPredeterminar()
        {
        }
        #endregion                                                          
                                                                            
        #region Eventos                                                                                                                              
                                                                            
        private void btnActualizar_Click(object sender, EventArgs e)       
        {                                                                   
            try                                                             
            {                                                               
                // Reloads from the business layer, so changes made elsewhere become visible.
                ConsultarDetalle();	//Llamar función para actualizar el Datagrid.               
            }                                                               
            catch (Exception ex)                                            
            {                                                               
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }             
        private void btnImprimir_Click(object sender, System.EventArgs e)
        {
            this.Imprimir();
        }
        private void btnNuevo_Click(object sender, System.EventArgs e)
        {
            this.Agregar();
        }
        private void btnModificar_Click(object sender, EventArgs e)
        {
            this.Modificar();
        }
        private void tsiModificar_Click(object sender, System.EventArgs e)
        {
            // Reuses the button path; the null EventArgs is harmless because that handler ignores
            // its arguments.
            this.btnModificar_Click(this, null);
        }
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            this.Eliminar();
        }
        private void tsiEliminar_Click(object sender, System.EventArgs e)
        {
            this.btnEliminar_Click(this, e);
        }
        private void grdDetalle_CellContextMenuStripNeeded(object sender, System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // A negative RowIndex means the header row, which has no record.
                if (e.RowIndex < 0)
                    return;

                //Seleccionar el dato
                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells["grcNumero"];
                // Right-clicking a row does not select it by itself. Moving CurrentCell to the
                // clicked row's grcNumero cell makes the context-menu Modificar or Eliminar act on
                // that row rather than the previously selected one.
                this.grdDetalle.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
				// Same empty-list guard as Modificar, answered here so the user gets the warning
				// from the double-click itself.
				if (!(_CuentasCorrientes.Count > 0))
				{
					MessageBox.Show("Seleccione un registro.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

                this.btnModificar_Click(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // Both buttons start disabled in the designer and only become enabled once a
                // selection change happens while the list has records. For example, a load that
                // returns zero records leaves them disabled.
                if (_CuentasCorrientes.Count > 0)
                {
                    this.btnModificar.Enabled = true;
                    this.btnImprimir.Enabled = true;
                }
                else
                {
                    this.btnModificar.Enabled = false;
                    this.btnImprimir.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void tsiPredeterminar_Click(object sender, System.EventArgs e)
        {
            this.Predeterminar();
        }
        private void tsiNoPredeterminar_Click(object sender, System.EventArgs e)
        {
            this.NoPredeterminar();
        }
        #endregion

        #region Código generado por el Diseñador de Windows Forms
        
        /// <summary>
        /// Disposes the designer components container before letting the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		
		private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Designer layout. Each grid column is bound through DataPropertyName to a property of the
        /// entity in the bound list. The grid is read-only, single-select, full-row selection and
        /// non-sortable, which keeps grid rows in the same order as _CuentasCorrientes. The header
        /// buttons are anchored top-right, and the grid is anchored on all sides so it resizes with
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnModificar = new Ixmezo.Winforms.Controles.Button();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.btnNueva = new Ixmezo.Winforms.Controles.Button();
            this.contextMenuGrid = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiModificar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiEliminar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiPredeterminar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiNoPredeterminar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.btnActualizar = new Ixmezo.Winforms.Controles.Button();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTitular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSaldoIncial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // btnModificar
            // 
            this.btnModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificar.Enabled = false;
            this.btnModificar.Image = global::Ixmezo.Winforms.Properties.Resources.Pagina_Blanca_Texto;
            this.btnModificar.Location = new System.Drawing.Point(548, 12);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(70, 45);
            this.btnModificar.TabIndex = 1;
            this.btnModificar.Text = "&Modificar";
            this.btnModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Cuentas Corrientes";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(12, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnNueva
            // 
            this.btnNueva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNueva.Image = global::Ixmezo.Winforms.Properties.Resources.Pagina_Blanca;
            this.btnNueva.Location = new System.Drawing.Point(472, 12);
            this.btnNueva.Name = "btnNueva";
            this.btnNueva.Size = new System.Drawing.Size(70, 45);
            this.btnNueva.TabIndex = 0;
            this.btnNueva.Text = "&Agregar";
            this.btnNueva.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNueva.UseVisualStyleBackColor = true;
            this.btnNueva.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiModificar,
            this.tsiEliminar,
            this.tsiPredeterminar,
            this.tsiNoPredeterminar});
            this.contextMenuGrid.Name = "contextMenuGrid";
            this.contextMenuGrid.Size = new System.Drawing.Size(169, 92);
            // 
            // tsiModificar
            // 
            this.tsiModificar.Name = "tsiModificar";
            this.tsiModificar.Size = new System.Drawing.Size(168, 22);
            this.tsiModificar.Text = "&Modificar";
            this.tsiModificar.Click += new System.EventHandler(this.tsiModificar_Click);
            // 
            // tsiEliminar
            // 
            this.tsiEliminar.Name = "tsiEliminar";
            this.tsiEliminar.Size = new System.Drawing.Size(168, 22);
            this.tsiEliminar.Text = "&Eliminar";
            this.tsiEliminar.Click += new System.EventHandler(this.tsiEliminar_Click);
            // 
            // tsiPredeterminar
            // 
            this.tsiPredeterminar.Name = "tsiPredeterminar";
            this.tsiPredeterminar.Size = new System.Drawing.Size(168, 22);
            this.tsiPredeterminar.Text = "&Predeterminar";
            this.tsiPredeterminar.Click += new System.EventHandler(this.tsiPredeterminar_Click);
            // 
            // tsiNoPredeterminar
            // 
            this.tsiNoPredeterminar.Name = "tsiNoPredeterminar";
            this.tsiNoPredeterminar.Size = new System.Drawing.Size(168, 22);
            this.tsiNoPredeterminar.Text = "&No Predeterminar";
            this.tsiNoPredeterminar.Click += new System.EventHandler(this.tsiNoPredeterminar_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(33, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 51);
            this.label2.TabIndex = 11;
            this.label2.Text = "Esta opción le permite agregar/editar las Ctas. Ctes. del sistema.";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Image = global::Ixmezo.Winforms.Properties.Resources.Impresora;
            this.btnImprimir.Location = new System.Drawing.Point(624, 12);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(70, 45);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNumero,
            this.grcNombre,
            this.grcTitular,
            this.grcFecha,
            this.grcSaldoIncial});
            this.grdDetalle.ContextMenuStrip = this.contextMenuGrid;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.Location = new System.Drawing.Point(0, 63);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.RowTemplate.Height = 22;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new System.Drawing.Size(701, 207);
            this.grdDetalle.TabIndex = 12;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChange);
            // 
            // btnActualizar
            // 
            this.btnActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActualizar.Image = global::Ixmezo.Winforms.Properties.Resources.Actualizar;
            this.btnActualizar.Location = new System.Drawing.Point(396, 12);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(70, 45);
            this.btnActualizar.TabIndex = 13;
            this.btnActualizar.Text = "Ac&tualizar";
            this.btnActualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnActualizar.UseVisualStyleBackColor = true;
            this.btnActualizar.Click += new System.EventHandler(this.btnActualizar_Click);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "Codigo";
            this.grcCodigo.FillWeight = 13.23615F;
            this.grcCodigo.HeaderText = "Cód.";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.ReadOnly = true;
            this.grcCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "numero";
            this.grcNumero.FillWeight = 46.32651F;
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Nombre";
            this.grcNombre.FillWeight = 112.5072F;
            this.grcNombre.HeaderText = "Nombre";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.ReadOnly = true;
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcTitular
            // 
            this.grcTitular.DataPropertyName = "Titular";
            this.grcTitular.HeaderText = "Titular";
            this.grcTitular.Name = "grcTitular";
            this.grcTitular.ReadOnly = true;
            this.grcTitular.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcFecha
            // 
            this.grcFecha.DataPropertyName = "Fecha";
            this.grcFecha.HeaderText = "Fecha";
            this.grcFecha.Name = "grcFecha";
            this.grcFecha.ReadOnly = true;
            this.grcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcSaldoIncial
            // 
            this.grcSaldoIncial.DataPropertyName = "SaldoInicial";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcSaldoIncial.DefaultCellStyle = dataGridViewCellStyle1;
            this.grcSaldoIncial.HeaderText = "Saldo Inicial";
            this.grcSaldoIncial.Name = "grcSaldoIncial";
            this.grcSaldoIncial.ReadOnly = true;
            this.grcSaldoIncial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmMaestroCuentasCorrientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 270);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnActualizar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnNueva);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnModificar);
            this.Name = "frmMaestroCuentasCorrientes";
            this.TabText = "Cuentas Corrientes";
            this.Text = "Mantenimiento de Cuentas Corrientes";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiNoPredeterminar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiPredeterminar;
        private Ixmezo.Winforms.Controles.Button btnModificar;
        private Ixmezo.Winforms.Controles.Button btnNueva;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiEliminar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiModificar;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuGrid;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        /// <summary>
        /// ConsultarDetalle-bound column looked up by its Name "grcNumero" in the context-menu
        /// handler, so renaming it breaks that lookup.
        /// </summary>
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTitular;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSaldoIncial;
    }
}
