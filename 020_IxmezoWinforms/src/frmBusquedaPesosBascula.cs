/*
 * Looks up a scale weight ticket by series and number in the database of a chosen company, and
 * hands the first match back to the screen that opened the search. The constructor loads companies
 * from EmpresasPesoBascula.xml into _Empresas and the combo box, then preselects the company named
 * in PesoBascula.xml. A search fills _PesosBascula and the grid. It can be started by the Buscar
 * button or by Enter in the number box. When the ticket belongs to another company, its product is
 * mapped to a local one, and on success Aceptar stores the ticket and closes the form. Buscar
 * reads _Empresas at the combo box's selected index, so the list and the combo must stay in the
 * same order.
 */
namespace Ixmezo.Winforms
{
    using Ixmezo.Winforms.Controles;
    using Ixmezo.Winforms.Formularios;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using System.IO;
    using Ixmezo.Entorno;
    using System.Xml.Serialization;
    using Ixmezo.Utilitarios;
    using Ixmezo.Negocio;
    using Ixmezo.Entidades;
    using Ixmezo.Negocio.Produccion;
    using Ixmezo.Negocio.Inventario;
    using System.Linq;
    using Ixmezo.Configuracion;
    using Perfil = Ixmezo.Configuracion.Perfil;
    using PesoBascula = Ixmezo.Entidades.PesoBascula;

    public class frmBusquedaPesosBascula : Consulta
    {
        #region Miembros
        private Controles.Button btnSalir;
        /// <summary>
        /// Companies read from EmpresasPesoBascula.xml; a company's position in this list equals
        /// its EmpresaId and its combo box index.
        /// </summary>
        private List<Empresa> _Empresas = new List<Empresa>();
        private Controles.ComboBox cboEmpresas;
        private Controles.CheckBox chkEmpresas;
        /// <summary>
        /// Tickets from the last search; the grid is bound to this list, and only its first element
        /// is ever accepted.
        /// </summary>
        private List<PesoBascula> _PesosBascula = new List<PesoBascula>();
        private Controles.Button btnAceptar;
        private Controles.CheckBox chkAsignar;
        public Controles.DataGridView grdDetalle;
        private Controles.DataGridViewTextBoxColumn grcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPlacaTransportista;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcProcesoNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTipoMovimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTipoPeso;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreNovedad;
        private Controles.DataGridViewTextBoxColumn grcConcepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPesoBruto;
        private Controles.TextBox txtSerie;
        private Controles.TextBox txtNumero;
        private Controles.Button btnBuscar;

        public string Empresa = null;
        /// <summary>
        /// Set from chkAsignar when a ticket is accepted.
        /// </summary>
        public bool AsignarSujeto = false;

        private IContainer components = null;
        #endregion

        #region Constructor
        public frmBusquedaPesosBascula()
        {

            try
            {
                InitializeComponent();


                // The settings file is required; without it the constructor stops here, shows the
                // message and leaves the company list unloaded.
                if (!File.Exists(Path.Combine(Variables.PathAplicacion, "PesoBascula.xml")))
                    throw new NegocioException(@"Archivo PesoBascula.xml no existe. ");

                Xml _Archivo = new Xml(Path.Combine(Variables.PathAplicacion, "PesoBascula.xml"));


                // Reads the IdentificacionEmpresaSeleccionada entry from the section keyed by the
                // current company's identification.
                string IDEmpresa = ((Perfil)_Archivo).GetValue(Variables.Empresa.Identificacion, "IdentificacionEmpresaSeleccionada", "9999999999999");


                ConsultarEmpresas();

                // Finds the list position whose identification matches, ignoring case. There is no
                // break, so the last match wins; with no match, index 0 (the first company) is
                // selected. Example: matches at positions 1 and 3 select 3.
                int Int = 0;
                int EmpresaId = 0;
                foreach (var item in _Empresas)
                {
                    if (item.Identificacion.ToLower().Equals(IDEmpresa.ToLower()))
                    {
                        EmpresaId = Int;
                    }
                    Int++;
                }

                // If the company list is empty, index 0 is out of range and the exception is shown
                // by the catch below.
                cboEmpresas.SelectedIndex = EmpresaId;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Metodos

        private void ConsultarEmpresas()
        {
            try
            {
                // Clearing first keeps a repeated call from duplicating companies.
                _Empresas.Clear();

                DataSet _DataSet = new DataSet();
                _DataSet.ReadXml(Path.Combine(Variables.PathAplicacion, "EmpresasPesoBascula.xml"));
                // Each row of the Empresa table becomes a company whose EmpresaId is its row
                // index. Nombre fills both names, and Basedatos names the database that Buscar
                // searches.
                for (int w = 0; w < _DataSet.Tables["Empresa"].Rows.Count; w++)
                {
                    Entidades.Empresa _Empresa = new Entidades.Empresa();
                    _Empresa.EmpresaId = w;
                    _Empresa.Identificacion = _DataSet.Tables["Empresa"].Rows[w]["Identificacion"].ToString();
                    _Empresa.RazonSocial = _DataSet.Tables["Empresa"].Rows[w]["Nombre"].ToString();
                    _Empresa.NombreComercial = _DataSet.Tables["Empresa"].Rows[w]["Nombre"].ToString();
                    _Empresa.BaseDatos = _DataSet.Tables["Empresa"].Rows[w]["Basedatos"].ToString();
                    _Empresas.Add(_Empresa);
                }

                // Tag is false while the DataSource is bound, so cboEmpresas_SelectedIndexChanged
                // can tell binding events from user choices. Setting Tag before binding also keeps
                // that handler's bool cast from meeting a null Tag.
                cboEmpresas.Tag = false;
                this.cboEmpresas.DataSource = _Empresas;
                this.cboEmpresas.DisplayMember = "NombreComercial";
                this.cboEmpresas.ValueMember = "EmpresaId";
                this.cboEmpresas.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A ticket weighed for another company names a product of that company: the ticket takes
        /// the product of this company with its code, or else with its alternate code. True when
        /// this company has none.
        /// </summary>
       private bool ConfigurarFactorConversion(string identificacionEmpresaReceptora, string identificacionEmpresaEmisora, string codigoProductoEmpresaEmisora, string codigoAlternoProductoEmpresaEmisora)
        {
            try
            {
                // Same company, compared case-sensitively: the product is already local, so there
                // is no mapping and no error.
                if (identificacionEmpresaReceptora.Equals(identificacionEmpresaEmisora))
                    return false;
                List<Ixmezo.Clases.Productos> productos = Negocio.Sistema.Productos.Get().ConsultarCodigo(codigoProductoEmpresaEmisora);
                if (productos.Count <= 0 && !string.IsNullOrEmpty(codigoAlternoProductoEmpresaEmisora))
                    productos = Negocio.Sistema.Productos.Get().ConsultarCodigo(codigoAlternoProductoEmpresaEmisora);
                if (productos.Count <= 0)
                {
                    MessageBox.Show(string.Format(@"Producto [{0}] no existe en esta empresa.", codigoProductoEmpresaEmisora), Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
                // Only the first ticket gets the local product id, taken from the first matching
                // product.
                _PesosBascula[0].ProductoId = productos[0].ProductoId;
                return false;
            }
            catch (Exception ex)
            {
                // After an exception the method returns false, so Buscar goes on to accept the
                // ticket without a new ProductoId.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

     

      
        
        #endregion

        #region Eventos
        private void btnAceptar_Click(object sender, EventArgs e)
        {

        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Enter starts the search.
            if (e.KeyData == Keys.Return)
            {
                btnBuscar_Click(sender, e);
            }
        }

        private void Buscar(string serie, int numero)
        {
            try
            {
                // Searches the database of the company at the combo box's selected index.
                _PesosBascula = PesosBascula.Get().ConsultarPorNumero(_Empresas[cboEmpresas.SelectedIndex].BaseDatos,serie, numero);
                grdDetalle.DataSource = _PesosBascula;

                // The grid is bound before this check, so an empty result also clears it.
                if (_PesosBascula.Count <= 0)
                {
                    MessageBox.Show(string.Format(@"Peso de báscula [{0}] no existe.", serie + "-" + numero.ToString()), Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Only the first record's product is passed on. A ticket whose product this
                // company lacks is not found: the records are emptied, so Aceptar hands nothing back.
                bool hayError = ConfigurarFactorConversion(Variables.Empresa.Identificacion, _Empresas[cboEmpresas.SelectedIndex].Identificacion,_PesosBascula[0].Producto.Codigo,_PesosBascula[0].Producto.CodigoAlterno);
                if (hayError)
                {
                    grdDetalle.DataSource = _PesosBascula = new List<PesoBascula>();
                    return;
                }

                // Reaching this point means the ticket was found and its product resolved, so it
                // is accepted right away and the form closes.
                MessageBox.Show(string.Format(@"Peso de báscula [{0}] se encontrado satisfactoriamente.", _PesosBascula[0].Serie + "-" + _PesosBascula[0].Numero), Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (!hayError)
                    Aceptar(_PesosBascula[0]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hands the ticket back to the screen that opened the search, with whether its third party
        /// is to be taken too.
        /// </summary>
        private void Aceptar(PesoBascula pesoBascula)
        {
            try
            {
                AsignarSujeto = chkAsignar.Checked;
                ValReturn = pesoBascula;
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumero_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkEmpresas_CheckedChanged(object sender, EventArgs e)
        {
            // The combo starts disabled, so searches use the preselected company until this box is
            // ticked.
            this.cboEmpresas.Enabled = chkEmpresas.Checked;
        }

        private void cboEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)(cboEmpresas.Tag))
            {
                
             

            }
        }
        

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on empty, non-numeric or out-of-range text; the message
                // is then shown and no search runs.
                Buscar(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void btnAceptar_Click_1(object sender, EventArgs e)
        {
            // Only the first record is accepted, and only after a search has returned at least
            // one. btnAceptar has DialogResult OK, so the dialog closes with OK after this
            // handler runs.
            if (_PesosBascula.Count > 0)
                Aceptar(_PesosBascula[0]);
        }

        protected override void Dispose(bool disposing)
        {
            // Child controls are disposed by base.Dispose; components holds only designer
            // components that are not controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloEncabezado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloNumero = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloFactor = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloPesoBruto = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBusquedaPesosBascula));
            this.btnSalir = new Controles.Button();
            this.cboEmpresas = new Controles.ComboBox();
            this.btnAceptar = new Controles.Button();
            this.chkEmpresas = new Controles.CheckBox();
            this.chkAsignar = new Controles.CheckBox();
            this.grdDetalle = new Controles.DataGridView();
            this.grcNumero = new Controles.DataGridViewTextBoxColumn();
            this.grcFechaEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPlacaTransportista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcProcesoNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTipoMovimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTipoPeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreNovedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcConcepto = new Controles.DataGridViewTextBoxColumn();
            this.grcPesoBruto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSerie = new Controles.TextBox();
            this.txtNumero = new Controles.TextBox();
            this.btnBuscar = new Controles.Button();
            ((ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSalir
            // 
            this.btnSalir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSalir.DialogResult = DialogResult.Cancel;
            this.btnSalir.Location = new Point(659, 308);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new Size(80, 25);
            this.btnSalir.TabIndex = 2;
            this.btnSalir.Text = "&Cancelar";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new EventHandler(this.btnSalir_Click);
            // 
            // cboEmpresas
            // 
            this.cboEmpresas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboEmpresas.AutoTab = true;
            this.cboEmpresas.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEmpresas.Enabled = false;
            this.cboEmpresas.FormattingEnabled = true;
            this.cboEmpresas.Location = new Point(453, 8);
            this.cboEmpresas.Name = "cboEmpresas";
            this.cboEmpresas.Size = new Size(291, 21);
            this.cboEmpresas.TabIndex = 3;
            this.cboEmpresas.SelectedIndexChanged += new EventHandler(this.cboEmpresas_SelectedIndexChanged);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAceptar.DialogResult = DialogResult.OK;
            this.btnAceptar.Location = new Point(573, 308);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(80, 25);
            this.btnAceptar.TabIndex = 335;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click_1);
            // 
            // chkEmpresas
            // 
            this.chkEmpresas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkEmpresas.AutoSize = true;
            this.chkEmpresas.Location = new Point(378, 10);
            this.chkEmpresas.Name = "chkEmpresas";
            this.chkEmpresas.Size = new Size(70, 17);
            this.chkEmpresas.TabIndex = 332;
            this.chkEmpresas.TabStop = false;
            this.chkEmpresas.Text = "Empresa:";
            this.chkEmpresas.UseVisualStyleBackColor = true;
            this.chkEmpresas.CheckedChanged += new EventHandler(this.chkEmpresas_CheckedChanged);
            // 
            // chkAsignar
            // 
            this.chkAsignar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chkAsignar.AutoSize = true;
            this.chkAsignar.Location = new Point(8, 317);
            this.chkAsignar.Name = "chkAsignar";
            this.chkAsignar.Size = new Size(94, 17);
            this.chkAsignar.TabIndex = 336;
            this.chkAsignar.TabStop = false;
            this.chkAsignar.Text = "Asignar Sujeto";
            this.chkAsignar.UseVisualStyleBackColor = true;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = BorderStyle.None;
            estiloEncabezado.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = SystemColors.Control;
            estiloEncabezado.WrapMode = DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNumero,
            this.grcFechaEntrada,
            this.grcPlacaTransportista,
            this.grcProcesoNombre,
            this.grcTipoMovimiento,
            this.grcTipoPeso,
            this.grcFactor,
            this.NombreNovedad,
            this.grcConcepto,
            this.grcPesoBruto});
            this.grdDetalle.GridColor = Color.FromArgb(224, 224, 224);
            this.grdDetalle.ImeMode = ImeMode.On;
            this.grdDetalle.Location = new Point(8, 37);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 241, 150);
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new Size(736, 264);
            this.grdDetalle.TabIndex = 337;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "Numero";
            estiloNumero.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = estiloNumero;
            this.grcNumero.FillWeight = 80F;
            this.grcNumero.HeaderText = "Numero";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcNumero.Width = 50;
            // 
            // grcFechaEntrada
            // 
            this.grcFechaEntrada.DataPropertyName = "FechaEntrada";
            this.grcFechaEntrada.HeaderText = "Fecha Entrada";
            this.grcFechaEntrada.Name = "grcFechaEntrada";
            this.grcFechaEntrada.ReadOnly = true;
            this.grcFechaEntrada.Width = 94;
            // 
            // grcPlacaTransportista
            // 
            this.grcPlacaTransportista.DataPropertyName = "Placa";
            this.grcPlacaTransportista.HeaderText = "Placa";
            this.grcPlacaTransportista.Name = "grcPlacaTransportista";
            this.grcPlacaTransportista.ReadOnly = true;
            this.grcPlacaTransportista.Width = 59;
            // 
            // grcProcesoNombre
            // 
            this.grcProcesoNombre.DataPropertyName = "ProcesoNombre";
            this.grcProcesoNombre.HeaderText = "Proceso";
            this.grcProcesoNombre.Name = "grcProcesoNombre";
            this.grcProcesoNombre.ReadOnly = true;
            this.grcProcesoNombre.Width = 71;
            // 
            // grcTipoMovimiento
            // 
            this.grcTipoMovimiento.DataPropertyName = "TipoMovimiento";
            this.grcTipoMovimiento.HeaderText = "Movimiento";
            this.grcTipoMovimiento.Name = "grcTipoMovimiento";
            this.grcTipoMovimiento.ReadOnly = true;
            this.grcTipoMovimiento.Width = 86;
            // 
            // grcTipoPeso
            // 
            this.grcTipoPeso.DataPropertyName = "TipoPeso";
            this.grcTipoPeso.HeaderText = "Peso";
            this.grcTipoPeso.Name = "grcTipoPeso";
            this.grcTipoPeso.ReadOnly = true;
            this.grcTipoPeso.Width = 56;
            // 
            // grcFactor
            // 
            this.grcFactor.DataPropertyName = "FactorConversion";
            estiloFactor.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloFactor.Format = "N2";
            this.grcFactor.DefaultCellStyle = estiloFactor;
            this.grcFactor.HeaderText = "Factor";
            this.grcFactor.Name = "grcFactor";
            this.grcFactor.ReadOnly = true;
            this.grcFactor.Width = 62;
            // 
            // NombreNovedad
            // 
            this.NombreNovedad.DataPropertyName = "NombreTransportista";
            this.NombreNovedad.HeaderText = "Transportista";
            this.NombreNovedad.Name = "NombreNovedad";
            this.NombreNovedad.ReadOnly = true;
            this.NombreNovedad.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NombreNovedad.Width = 74;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "NombreProducto";
            this.grcConcepto.FillWeight = 300F;
            this.grcConcepto.HeaderText = "Producto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.ReadOnly = true;
            this.grcConcepto.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 56;
            // 
            // grcPesoBruto
            // 
            this.grcPesoBruto.DataPropertyName = "PesoBruto";
            estiloPesoBruto.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloPesoBruto.Format = "N0";
            this.grcPesoBruto.DefaultCellStyle = estiloPesoBruto;
            this.grcPesoBruto.HeaderText = "Peso Bruto";
            this.grcPesoBruto.Name = "grcPesoBruto";
            this.grcPesoBruto.ReadOnly = true;
            this.grcPesoBruto.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcPesoBruto.Width = 59;
            // 
            // txtSerie
            // 
            this.txtSerie.Location = new Point(8, 8);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new Size(70, 20);
            this.txtSerie.TabIndex = 0;
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new Point(82, 8);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new Size(90, 20);
            this.txtNumero.TabIndex = 1;
            this.txtNumero.KeyDown += new KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new Point(176, 6);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new Size(80, 25);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "&Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new EventHandler(this.btnBuscar_Click);
            // 
            // frmBusquedaPesosBascula
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnSalir;
            this.ClientSize = new Size(752, 342);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.chkAsignar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.chkEmpresas);
            this.Controls.Add(this.cboEmpresas);
            this.Controls.Add(this.btnSalir);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmBusquedaPesosBascula";
            this.Text = "Peso de báscula";
            ((ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
