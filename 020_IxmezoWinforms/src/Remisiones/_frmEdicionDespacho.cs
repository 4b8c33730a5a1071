/*
 * Edits a dispatch in a Windows Forms tab by collecting the point of issue, numbering, carrier,
 * vehicle, dates and notes into one Ixmezo.Negocio.Remisiones.Despacho object, whose Modo (Agregar
 * or Modificar) decides how numbering and lookups behave. On creation the form fills the
 * point-of-issue list and asks for the numbering of the current point. In Modificar mode the user
 * types a number and presses Enter to load an existing dispatch into the fields and the detail
 * grid. Carrier and vehicle lookups fill the text boxes and record the chosen ids, either in the
 * business object or in VehiculoId. Guardar validates the fields, copies them into the object,
 * adds or updates it through Despachos, prints the voucher and resets the form for the next entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Remisiones;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;

namespace Ixmezo.Winforms.Remisiones
{
    public class _frmEdicionDespacho : Formularios.Edicion
    {
        Modo Modo = Modo.Agregar;
        /// <summary>
        /// The business object that every lookup and save works on. It is created in the
        /// constructor with the requested mode, and its Modo (not a form field) is what the
        /// handlers test.
        /// </summary>
        Ixmezo.Negocio.Remisiones.Despacho _Despacho;

        /// <summary>
        /// A single BindingSource that ConsultarDetalle points at _Despacho.Detalle every time, so
        /// the grid stays bound through this one instance.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();

        Boolean CerrarVentana = false;
        /// <summary>
        /// Id of the vehicle picked in this session. It holds 0 until BuscarVehiculo or the Enter
        /// lookup in txtVehículo sets it, and ConfigurarCampos(2) and (5) put it back to 0.
        /// </summary>
        int VehiculoId = 0;

        private Controles.ToolStripMenuItem tsiGuardar;
        private Controles.Label label19;
        public Controles.TextBox txtNotas;
        private DataGridViewNoReadOnly grdDetalle;
        public Controles.TextBox txtPlaca;
        private Controles.Label label8;
        private Controles.Label label1;
        public Controles.DateBox txtFechaEntrega;
        private Controles.Label label2;
        public Controles.DateBox txtFechaSalida;
        private Controles.GroupBox groupBox2;
        private Controles.ToolStripMenuItem documentoToolStripMenuItem;
        private Controles.NumericBox txtNumero;
        private Controles.Label label7;
        private Controles.GroupBox groupBox1;
        private Controles.TextBox textBox1;
        private Controles.Label label6;
        private Controles.Label label20;
        private Controles.TextBox txtSerie;
        private Controles.MenuStrip MenuStrip;
        private Controles.ToolStripMenuItem menuItemFile;
        private Controles.ToolStripMenuItem toolStripMenuItem1;
        private Controles.ComboBox cboPuntosEmision;
        private Controles.Label label23;
        private Controles.CheckBox chkNumeracionManual;
        public Controles.DateBox txtFechaEmision;
        private Controles.Button btnCalendario;
        private Controles.Label label4;
        public Controles.TextBox txtIdentificacion;
        private Controles.Button btnBuscaSujeto;
        public Controles.TextBox txtNombre;
        private Controles.Label label3;
        private Controles.Button btnAgregarFactura;
        private Controles.Button btnEliminarFactura;
        private Controles.Button btnFechaSalida;
        private Controles.Button btnFechaEntrega;
        private Controles.Label label5;
        public Controles.TextBox txtVehículo;
        private Controles.CheckBox chkGenerarGuias;
        private Controles.Button btnBuscarVehiculo;
        private Clases.ColumnaLock grcDocumentoNombre;
        private Clases.ColumnaLock grcVentaFechaEmision;
        private Clases.ColumnaLock grcVentaSerieNumero;
        private Clases.ColumnaLock grcTerceroIdentificacion;
        private Clases.ColumnaLock grcTerceroNombre;
        private DataGridViewTextBoxColumn grcReciboCobro;
        

        
        /// <summary>
        /// _Despacho is built before the other steps because ConsultarNumeracion and the
        /// point-of-issue handler read its Modo.
        /// </summary>
        public _frmEdicionDespacho(Modo modo)
        {
            try
            {
                this._Despacho = new Ixmezo.Negocio.Remisiones.Despacho(modo);

                InitializeComponent();

                // Convert.ToString(DateTime.Now) writes the full date and time text of the current
                // culture, whereas the constructor that takes a date writes ToShortDateString.
                this.txtFechaEmision.Text = Convert.ToString(System.DateTime.Now);
                this.txtFechaEntrega.Text = Convert.ToString(System.DateTime.Now);
                this.txtFechaSalida.Text = Convert.ToString(System.DateTime.Now);
               

                this.ConsultarPuntosEmision();

                if (modo.Equals(Modo.Agregar))
                {
                    this.TabText = "Agregar Despacho";
                }
                else
                {
                    this.TabText = "Modificar Despacho";
                    // In Modificar mode the number box is unlocked so the user can type an
                    // existing number and press Enter, which loads that dispatch through
                    // txtNumero_KeyDown and Buscar.
                    this.txtNumero.Enabled = true;
                    this.txtNumero.Focus();
                }

                // Setting SelectedValue may already raise SelectedIndexChanged, because Tag is
                // true by now. The handler is still called directly so the numbering loads even
                // when the value did not change and no event fired.
                this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                this.cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same steps as the other constructor, except that the three date boxes start from the
        /// given date in short form and CerrarVentana is set to true.
        /// </summary>
        public _frmEdicionDespacho(Modo modo, System.DateTime fecha)
        {
            try
            {
                this.CerrarVentana = true;

                this._Despacho = new Ixmezo.Negocio.Remisiones.Despacho(modo);

                InitializeComponent();

                this.txtFechaEmision.Text = fecha.ToShortDateString();
                this.txtFechaEntrega.Text = fecha.ToShortDateString();
                this.txtFechaSalida.Text = fecha.ToShortDateString();
               

                this.ConsultarPuntosEmision();

                if (modo.Equals(Modo.Agregar))
                {
                    this.TabText = "Agregar Despacho";
                }
                else
                {
                    this.TabText = "Modificar Despacho";
                    this.txtNumero.Enabled = true;
                    this.txtNumero.Focus();
                }

                this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                this.cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the serie and next number of the guide document for a point of issue. Serie always
        /// comes from the lookup, but Numero is only overwritten in Agregar mode, so a dispatch
        /// loaded for modification keeps its own number.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // Any failure here, such as a point with no numbering, is caught below and shown
                // as a message. The serie and number boxes then keep their previous text.
                NumeracionDocumento objNumeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.REMISIONES_GUIA, puntoEmisionId);
                this._Despacho.Serie = objNumeracion.Serie;
                if (this._Despacho.Modo.Equals(Modo.Agregar))
                    this._Despacho.Numero = objNumeracion.Numero;

                this.txtSerie.Text = objNumeracion.Serie;

                // In add mode the box shows the next free number. In modify mode it shows the
                // number already held by _Despacho, which is not overwritten in that mode.
                if (this._Despacho.Modo.Equals(Modo.Agregar))
                {
                    this.txtNumero.Text = objNumeracion.Numero.ToString();
                }
                else
                {
                    this.txtNumero.Text = this._Despacho.Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
                
        /// <summary>
        /// Fills the point-of-issue combo with the points of the current establishment, ordered by
        /// code, showing Nombre and using PuntoEmisionId as the value.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                //Evita procesos en eventos
                this.cboPuntosEmision.Tag = false;
                
                // Assigning DataSource raises SelectedIndexChanged. Tag is set to false first so
                // the handler skips the numbering query while the list is half bound. The handler
                // casts Tag to bool, so it must hold a bool before this line runs.
                this.cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";

                // From here on every selection change reloads the numbering.
                this.cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetalle()
        {
            try
            {
                // Rebinding on each call lets the grid follow the current Detalle list even after
                // _Despacho is cleared or reloaded.
                this._BindingSource.DataSource = this._Despacho.Detalle;
                this.grdDetalle.DataSource = this._BindingSource;
                // ResetBindings(false) makes the grid reread every row when the list instance is
                // unchanged but its contents were altered. The false means the list's schema has
                // not changed.
                this._BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Sets the fields for a given stage. 1 loads the carrier and resets the transfer dates, 2
        /// clears everything after a save and loads the next number, 3 and 4 clear the header and
        /// lock or unlock it, and 5 shows a dispatch found by Buscar. Any other value does nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(1))
                {
                    // Consultar returns a list and only its first item is used. If the list is
                    // empty, indexing throws, and the catch below shows the message while the
                    // fields stay half filled.
                    List<Tercero> lstTercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(this._Despacho.TerceroId);

                    //Cliente
                    this.txtNombre.Text = lstTercero[0].Nombre;
                    this.txtIdentificacion.Text = lstTercero[0].Identificacion;
                    this.txtPlaca.Text = "";
                    // Transfer dates come from the Negocio DateTime service, not from the local
                    // clock.
                    this.txtFechaEntrega.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    this.txtFechaSalida.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                }
                if (orden.Equals(2))
                {
                    // Clears the business object and the chosen vehicle so that nothing from the
                    // saved dispatch carries over to the next one.
                    this._Despacho.Limpiar();
                    this.VehiculoId = 0;

                    this.txtNombre.Text = null;
                    this.txtIdentificacion.Text = null;
                    this.txtPlaca.Text = null;
                    // In this stage the emission date comes from the local clock, while the two
                    // transfer dates on the next lines come from the Negocio DateTime service.
                    this.txtFechaEmision.Text = Convert.ToString(System.DateTime.Now);
                    this.txtFechaEntrega.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    this.txtFechaSalida.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    // This puts back the designer's default serie text, then asks again for the
                    // numbering of the selected point.
                    this.txtSerie.Text = "001001";
                    this.txtNumero.Text = null;
                    this.ConsultarNumeracion(Convert.ToInt32(this.cboPuntosEmision.SelectedValue));

                    // Rebinds the grid to the Detalle list that Limpiar left behind.
                    ConsultarDetalle();
                }
                if (orden.Equals(3))
                {
                    this.txtSerie.Text = "001001";
                    this.txtNombre.Text = null;
                    this.txtIdentificacion.Text = null;
                    
                    this.txtNumero.Enabled = false;
                    
                    this.txtNombre.Enabled = false;
                    this.txtIdentificacion.Enabled = false;
                    
                    ConsultarDetalle();
                }
                if (orden.Equals(4))
                {
                    this.txtSerie.Text = "001001";
                    this.txtNumero.Text = null;
                    this.txtNombre.Text = null;
                    this.txtIdentificacion.Text = null;
                    
                    this.txtNumero.Enabled = true;
                    this.txtNombre.Enabled = true;
                    this.txtIdentificacion.Enabled = true;
                    
                    ConsultarDetalle();
                }
                if (orden.Equals(5))
                {
                    // Runs after Buscar has loaded a dispatch. The carrier, plate and all three
                    // dates are read back from _Despacho, so the boxes show the stored values
                    // rather than today's date.
                    List<Tercero> lstTercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(this._Despacho.TerceroId);

                    //Cliente
                    this.txtNombre.Text = lstTercero[0].Nombre;
                    this.txtIdentificacion.Text = lstTercero[0].Identificacion;
                    this.txtPlaca.Text = this._Despacho.Placa;
                    // Resetting VehiculoId keeps the stored vehicle on the next save, because
                    // Guardar only reassigns the vehicle in Modificar mode when VehiculoId is not
                    // 0.
                    this.VehiculoId = 0;
                    this.txtFechaEntrega.Text = this._Despacho.FechaEntrega.ToShortDateString();
                    this.txtFechaSalida.Text = this._Despacho.FechaSalida.ToShortDateString();
                    this.txtFechaEmision.Text = this._Despacho.FechaEmision.ToShortDateString();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks run in order and the first failure shows a message, focuses the offending box and
        /// stops.
        /// </summary>
        private void Guardar()
        {
            try
            {
                // Only emptiness is checked here. A date that cannot be parsed fails later in
                // Convert.ToDateTime and ends up in the catch.
                if (string.IsNullOrEmpty(this.txtFechaEntrega.Text))
                {
                    MessageBox.Show("Fecha inicio de traslado no válida.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaEntrega.Focus();
                    return;
                }
               
                if (string.IsNullOrEmpty(this.txtFechaSalida.Text))
                {
                    MessageBox.Show("Fecha fin de traslado no válida.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaSalida.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtPlaca.Text))
                {
                    MessageBox.Show("Ingrese un punto de partida.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtPlaca.Focus();
                    return;
                }

                // DialogResult.ToString() gives "No" when the user declines. With YesNo buttons
                // the only other result is Yes, so any other text continues.
                String resp = MessageBox.Show("¿Desea guardar este despacho?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (resp == "No")
                    return;
                this._Despacho.PuntoEmisionId = Convert.ToInt32(this.cboPuntosEmision.SelectedValue);
                // VehiculoId stays 0 until a vehicle is picked through BuscarVehiculo or the code
                // lookup, so 0 is passed when none was chosen, except in modify mode, where 0
                // keeps the stored vehicle.
                if (this.VehiculoId != 0 || this._Despacho.Modo.Equals(Modo.Agregar))
                    _Despacho.AsignarVehiculo(this.VehiculoId); 
                // Every Convert call that can throw runs before Agregar or Modificar. A bad date
                // or number therefore aborts with a message and nothing is stored.
                this._Despacho.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                this._Despacho.Serie = this.txtSerie.Text;
                // If the number box is empty, this throws before anything is saved.
                this._Despacho.Numero = Convert.ToInt32(this.txtNumero.Text);
                this._Despacho.NumeracionManual = this.chkNumeracionManual.Checked;
                this._Despacho.FechaEntrega = Convert.ToDateTime(txtFechaEntrega.Text);
                this._Despacho.FechaSalida = Convert.ToDateTime(txtFechaSalida.Text);
                this._Despacho.Placa = this.txtPlaca.Text;
                // The Generar Guías check box is passed to the business object through its own
                // setter rather than a property.
                this._Despacho.AsignarGenerarGuias(this.chkGenerarGuias.Checked);
                this._Despacho.Notas = this.txtNotas.Text;

                //Guardar el despacho
                if (this._Despacho.Modo == Modo.Agregar)
                    this._Despacho.DespachoId = this._Despacho.DespachoId = Ixmezo.Negocio.Remisiones.Despachos.Get().Agregar(this._Despacho);
                else
                    Ixmezo.Negocio.Remisiones.Despachos.Get().Modificar(this._Despacho);

                //Imprimir Comprobante
                this.Imprimir(this._Despacho.DespachoId);

                //Limpiar campos
                this.ConfigurarCampos(2);

                // ConfigurarCampos(2) has already cleared the object, reloaded the numbering and
                // rebound the grid. This binds the grid once more and returns focus to the number
                // box so the next dispatch can start.
                this.ConsultarDetalle();
                this.txtNumero.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the detail line under the grid cursor. It relies on the grid rows being in the
        /// same order as _Despacho.Detalle, because the row index is passed as the list position.
        /// </summary>
        private void EliminarDetalle()
        {
            try
            {
                if (this._Despacho.Detalle.Count > 0)
                {
                    // If the grid has no current cell, CurrentRow is null and the resulting
                    // exception is shown by the catch below. An empty Detalle list is skipped
                    // before reaching this line.
                    this._Despacho.EliminarDetalle(this.grdDetalle.CurrentRow.Index);
                    this.ConsultarDetalle();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens the voucher preview for the despacho document type and the given id as a modal
        /// dialog.
        /// </summary>
        private void Imprimir(Int32 despachoId)
        {
            try
            {
                Ixmezo.Reportes.frmImpresionComprobante objImpresionDocumento = new Ixmezo.Reportes.frmImpresionComprobante((int)Constantes.DOCUMENTOS.REMISIONES_DESPACHO, despachoId);
                objImpresionDocumento.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here explicitly.
                objImpresionDocumento.Dispose();
            }
            catch (Exception)
            {
                // Any error in printing gets this fixed text instead of the exception message.
                // Because the catch is local, a failed print does not undo the save or stop the
                // reset in Guardar.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the third-party lookup limited to the Transportista type. On OK, the returned
        /// value is passed as an id to the overload below with search order 0.
        /// </summary>
        private void BuscarTercero()
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero objConsulta = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Ixmezo.Clases.TipoTercero.Transportista);
                objConsulta.ShowDialog();
                if (objConsulta.OkReturn)
                {
                    BuscarTercero(objConsulta.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The orden value picks the search: 0 looks up by numeric id (cadbus must parse as an
        /// int), 1 by code pattern, 2 by identification pattern and 3 by name pattern.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero objTercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        objTercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        objTercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        objTercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        objTercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                    
                }
                // When a carrier is found, its id goes into _Despacho and its identification and
                // name into the boxes.
                if (objTercero != null)
                {
                    // The carrier's transport records are read before the carrier is assigned, so
                    // that only the first record's plate is used to fill txtPlaca.
                    List<Ixmezo.Entidades.TerceroTransportista> lstTerceroTransportista = Ixmezo.Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(objTercero.TerceroId);

                    _Despacho.AsignarTercero(objTercero.TerceroId);
                    
                    this.txtIdentificacion.Text = objTercero.Identificacion;
                    this.txtNombre.Text = objTercero.Nombre;
                    // With no transport records the plate box keeps whatever it held before.
                    if (lstTerceroTransportista.Count > 0)
                    {
                        this.txtPlaca.Text = lstTerceroTransportista[0].Placa;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       
        /// <summary>
        /// Loads a vehicle by id and records it as the chosen one. Its code and plate fill the
        /// boxes, and an empty result shows a message and leaves VehiculoId unchanged.
        /// </summary>
        private void BuscarVehiculo(int vehiculoId)
        {
            try
            {
                List<Vehiculo> lstVehiculo = Ixmezo.Negocio.Sistema.Vehiculos.Get().Consultar(vehiculoId);
                if (lstVehiculo.Count > 0)
                {
                    this.VehiculoId = lstVehiculo[0].VehiculoId;
                    this.txtVehículo.Text = lstVehiculo[0].Codigo;
                    this.txtPlaca.Text = lstVehiculo[0].Placa;
                }
                else
                {
                    MessageBox.Show("No existe vehículo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the business object to load the dispatch with this serie and number. Only in
        /// Modificar mode is the result copied into the fields and the grid. In Agregar mode a
        /// match changes nothing on screen.
        /// </summary>
        private void Buscar(string serie, int numero)
        {
            try
            {
                if (this._Despacho.Buscar(serie, numero))
                {
                    if (this._Despacho.Modo.Equals(Modo.Modificar))
                    {
                        this.ConfigurarCampos(5);
                        this.ConsultarDetalle();
                    }
                }
                

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsiGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData equal to Keys.Return means Enter with no modifier. The number text is
            // converted without a local try, so a non-numeric text throws here rather than inside
            // Buscar.
            if (e.KeyData == Keys.Return && !string.IsNullOrEmpty(this.txtNumero.Text))
            {
                Buscar(this.txtSerie.Text, Convert.ToInt32(this.txtNumero.Text));
            }
        }

        private void txtRegistroTributarioTransportista_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Lets digits and backspace (character code 8) through, and marks every other key
                // as handled so it is not typed.
                if (Char.IsDigit(e.KeyChar) || ((int)e.KeyChar).Equals(8))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void txtRegistroTributarioDestinatario_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsDigit(e.KeyChar) || ((int)e.KeyChar).Equals(8))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // This reads the mode held by _Despacho, so the manual numbering switch only unlocks
            // serie and number in add mode.
            if (this._Despacho.Modo.Equals(Modo.Agregar))
            {
                this.txtSerie.Enabled = this.chkNumeracionManual.Checked;
                this.txtNumero.Enabled = this.chkNumeracionManual.Checked;
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag is false while ConsultarPuntosEmision rebinds the list, so the numbering query
            // only runs for real selection changes and for the constructor's direct call.
            if ((bool)this.cboPuntosEmision.Tag)
            {
                this.ConsultarNumeracion(Convert.ToInt32(this.cboPuntosEmision.SelectedValue.ToString()));
            }
        }

        private void btnBuscaSujeto_Click(object sender, EventArgs e)
        {
            BuscarTercero();
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.F7))
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEliminarProducto_Click(object sender, EventArgs e)
        {
            EliminarDetalle();
        }

        private void btnFechaEntrega_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the date already in the box, and the picked date is
                // written back in short form. The other two calendar buttons work the same way on
                // their own boxes.
                this.txtFechaEntrega.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaEntrega.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechaSalida_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtFechaSalida.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaSalida.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(this.txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAgregarFactura_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On Enter, a vehicle whose code matches the typed text is taken directly. Only when none
        /// matches is the vehicle lookup opened, starting from the typed text.
        /// </summary>
        private void txtVehículo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    List<Vehiculo> lstVehiculo = Ixmezo.Negocio.Sistema.Vehiculos.Get().ConsultarPorCodigoVehiculo(this.txtVehículo.Text);
                    if (lstVehiculo.Count > 0)
                    {
                        this.VehiculoId = lstVehiculo[0].VehiculoId;
                        // On a direct match only the id and plate are set, and the code box keeps
                        // the text the user typed.
                        this.txtPlaca.Text = lstVehiculo[0].Placa;
                    }
                    else
                    {
                        frmConsultaVehiculos objConsulta = new frmConsultaVehiculos(1, this.txtVehículo.Text);
                        objConsulta.ShowDialog();

                        if (objConsulta.OkReturn)
                        {
                            // The lookup returns an id, and BuscarVehiculo then fills the code,
                            // plate and VehiculoId from it.
                            BuscarVehiculo(Convert.ToInt32(objConsulta.ValReturn));
                        }
                    }
                    
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBuscarVehiculo_Click(object sender, EventArgs e)
        {
            try
            {
                // Same lookup as the no-match path in txtVehículo_KeyDown, but opened straight
                // from the button.
                frmConsultaVehiculos objConsulta = new frmConsultaVehiculos(1, this.txtVehículo.Text);
                objConsulta.ShowDialog();

                if (objConsulta.OkReturn)
                {
                    BuscarVehiculo(Convert.ToInt32(objConsulta.ValReturn));
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Editor generado

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components owned by the designer container are released only on an explicit Dispose,
            // not when called from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_frmEdicionDespacho));
            this.textBox1 = new Ixmezo.Winforms.Controles.TextBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewNoReadOnly();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaSujeto = new Ixmezo.Winforms.Controles.Button();
            this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.chkNumeracionManual = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.label20 = new Ixmezo.Winforms.Controles.Label();
            this.txtSerie = new Ixmezo.Winforms.Controles.TextBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.documentoToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnBuscarVehiculo = new Ixmezo.Winforms.Controles.Button();
            this.chkGenerarGuias = new Ixmezo.Winforms.Controles.CheckBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.btnFechaSalida = new Ixmezo.Winforms.Controles.Button();
            this.txtVehículo = new Ixmezo.Winforms.Controles.TextBox();
            this.btnFechaEntrega = new Ixmezo.Winforms.Controles.Button();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtPlaca = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFechaSalida = new Ixmezo.Winforms.Controles.DateBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaEntrega = new Ixmezo.Winforms.Controles.DateBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.MenuStrip = new Ixmezo.Winforms.Controles.MenuStrip();
            this.menuItemFile = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.toolStripMenuItem1 = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.btnAgregarFactura = new Ixmezo.Winforms.Controles.Button();
            this.btnEliminarFactura = new Ixmezo.Winforms.Controles.Button();
            this.grcDocumentoNombre = new Ixmezo.Clases.ColumnaLock();
            this.grcVentaFechaEmision = new Ixmezo.Clases.ColumnaLock();
            this.grcVentaSerieNumero = new Ixmezo.Clases.ColumnaLock();
            this.grcTerceroIdentificacion = new Ixmezo.Clases.ColumnaLock();
            this.grcTerceroNombre = new Ixmezo.Clases.ColumnaLock();
            this.grcReciboCobro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.AutoTab = true;
            this.textBox1.BackColor = System.Drawing.SystemColors.Info;
            this.textBox1.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.textBox1.Location = new System.Drawing.Point(-1, 388);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(790, 20);
            this.textBox1.TabIndex = 66;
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
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcDocumentoNombre,
            this.grcVentaFechaEmision,
            this.grcVentaSerieNumero,
            this.grcTerceroIdentificacion,
            this.grcTerceroNombre,
            this.grcReciboCobro});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 137);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(790, 250);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtIdentificacion);
            this.groupBox1.Controls.Add(this.btnBuscaSujeto);
            this.groupBox1.Controls.Add(this.txtNombre);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnCalendario);
            this.groupBox1.Controls.Add(this.txtFechaEmision);
            this.groupBox1.Controls.Add(this.chkNumeracionManual);
            this.groupBox1.Controls.Add(this.cboPuntosEmision);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtSerie);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtNumero);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(12, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(767, 65);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(372, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 330;
            this.label4.Text = "RUC/CI:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.Location = new System.Drawing.Point(374, 34);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.Size = new System.Drawing.Size(98, 20);
            this.txtIdentificacion.TabIndex = 326;
            // 
            // btnBuscaSujeto
            // 
            this.btnBuscaSujeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaSujeto.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscaSujeto.Location = new System.Drawing.Point(733, 31);
            this.btnBuscaSujeto.Name = "btnBuscaSujeto";
            this.btnBuscaSujeto.Size = new System.Drawing.Size(24, 24);
            this.btnBuscaSujeto.TabIndex = 328;
            this.btnBuscaSujeto.TabStop = false;
            this.btnBuscaSujeto.UseVisualStyleBackColor = true;
            this.btnBuscaSujeto.Click += new System.EventHandler(this.btnBuscaSujeto_Click);
            // 
            // txtNombre
            // 
            this.txtNombre.AcceptsReturn = true;
            this.txtNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombre.AutoTab = true;
            this.txtNombre.BackColor = System.Drawing.Color.White;
            this.txtNombre.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombre.Location = new System.Drawing.Point(476, 34);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(251, 20);
            this.txtNombre.TabIndex = 327;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(476, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 329;
            this.label3.Text = "Transportista";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCalendario
            // 
            this.btnCalendario.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.Location = new System.Drawing.Point(343, 32);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(24, 24);
            this.btnCalendario.TabIndex = 118;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(261, 33);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 325;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkNumeracionManual
            // 
            this.chkNumeracionManual.AutoSize = true;
            this.chkNumeracionManual.Location = new System.Drawing.Point(241, 37);
            this.chkNumeracionManual.Name = "chkNumeracionManual";
            this.chkNumeracionManual.Size = new System.Drawing.Size(15, 14);
            this.chkNumeracionManual.TabIndex = 324;
            this.chkNumeracionManual.UseVisualStyleBackColor = true;
            this.chkNumeracionManual.CheckedChanged += new System.EventHandler(this.chkNumeracionManual_CheckedChanged);
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(10, 33);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(98, 21);
            this.cboPuntosEmision.TabIndex = 316;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(12, 16);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 13);
            this.label23.TabIndex = 317;
            this.label23.Text = "Pto. Emisión:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(114, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(34, 13);
            this.label20.TabIndex = 201;
            this.label20.Text = "Serie:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerie
            // 
            this.txtSerie.AutoTab = true;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(113, 33);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(48, 20);
            this.txtSerie.TabIndex = 200;
            this.txtSerie.TabStop = false;
            this.txtSerie.Text = "001001";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(262, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 87;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = true;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.Enabled = false;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(165, 33);
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Size = new System.Drawing.Size(70, 21);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(165, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 49;
            this.label7.Text = "Número:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // documentoToolStripMenuItem
            // 
            this.documentoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiGuardar});
            this.documentoToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.documentoToolStripMenuItem.Name = "documentoToolStripMenuItem";
            this.documentoToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.documentoToolStripMenuItem.Text = "&Documento";
            // 
            // tsiGuardar
            // 
            this.tsiGuardar.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.tsiGuardar.Name = "tsiGuardar";
            this.tsiGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.tsiGuardar.Size = new System.Drawing.Size(158, 22);
            this.tsiGuardar.Text = "&Guardar";
            this.tsiGuardar.Click += new System.EventHandler(this.tsiGuardar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnBuscarVehiculo);
            this.groupBox2.Controls.Add(this.chkGenerarGuias);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btnFechaSalida);
            this.groupBox2.Controls.Add(this.txtVehículo);
            this.groupBox2.Controls.Add(this.btnFechaEntrega);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtPlaca);
            this.groupBox2.Controls.Add(this.txtFechaSalida);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtFechaEntrega);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(11, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(768, 60);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Despacho";
            // 
            // btnBuscarVehiculo
            // 
            this.btnBuscarVehiculo.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscarVehiculo.Location = new System.Drawing.Point(496, 17);
            this.btnBuscarVehiculo.Name = "btnBuscarVehiculo";
            this.btnBuscarVehiculo.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarVehiculo.TabIndex = 336;
            this.btnBuscarVehiculo.TabStop = false;
            this.btnBuscarVehiculo.UseVisualStyleBackColor = true;
            this.btnBuscarVehiculo.Click += new System.EventHandler(this.btnBuscarVehiculo_Click);
            // 
            // chkGenerarGuias
            // 
            this.chkGenerarGuias.AutoSize = true;
            this.chkGenerarGuias.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGenerarGuias.Location = new System.Drawing.Point(664, 22);
            this.chkGenerarGuias.Name = "chkGenerarGuias";
            this.chkGenerarGuias.Size = new System.Drawing.Size(96, 17);
            this.chkGenerarGuias.TabIndex = 335;
            this.chkGenerarGuias.Text = "Generar Guías";
            this.chkGenerarGuias.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(372, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 334;
            this.label5.Text = "Vehículo:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFechaSalida
            // 
            this.btnFechaSalida.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnFechaSalida.Location = new System.Drawing.Point(346, 17);
            this.btnFechaSalida.Name = "btnFechaSalida";
            this.btnFechaSalida.Size = new System.Drawing.Size(24, 24);
            this.btnFechaSalida.TabIndex = 332;
            this.btnFechaSalida.TabStop = false;
            this.btnFechaSalida.UseVisualStyleBackColor = true;
            this.btnFechaSalida.Click += new System.EventHandler(this.btnFechaSalida_Click);
            // 
            // txtVehículo
            // 
            this.txtVehículo.AcceptsReturn = true;
            this.txtVehículo.AutoTab = true;
            this.txtVehículo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtVehículo.Location = new System.Drawing.Point(426, 19);
            this.txtVehículo.Name = "txtVehículo";
            this.txtVehículo.Size = new System.Drawing.Size(66, 20);
            this.txtVehículo.TabIndex = 331;
            this.txtVehículo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVehículo_KeyDown);
            // 
            // btnFechaEntrega
            // 
            this.btnFechaEntrega.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnFechaEntrega.Location = new System.Drawing.Point(166, 18);
            this.btnFechaEntrega.Name = "btnFechaEntrega";
            this.btnFechaEntrega.Size = new System.Drawing.Size(24, 24);
            this.btnFechaEntrega.TabIndex = 331;
            this.btnFechaEntrega.TabStop = false;
            this.btnFechaEntrega.UseVisualStyleBackColor = true;
            this.btnFechaEntrega.Click += new System.EventHandler(this.btnFechaEntrega_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(529, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 95;
            this.label8.Text = "Placa:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPlaca
            // 
            this.txtPlaca.AcceptsReturn = true;
            this.txtPlaca.AutoTab = true;
            this.txtPlaca.BackColor = System.Drawing.Color.White;
            this.txtPlaca.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPlaca.ForeColor = System.Drawing.Color.Black;
            this.txtPlaca.Location = new System.Drawing.Point(568, 20);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(93, 20);
            this.txtPlaca.TabIndex = 2;
            // 
            // txtFechaSalida
            // 
            this.txtFechaSalida.AutoSelectText = true;
            this.txtFechaSalida.AutoTab = true;
            this.txtFechaSalida.BackColor = System.Drawing.Color.White;
            this.txtFechaSalida.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaSalida.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaSalida.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaSalida.ForeColor = System.Drawing.Color.Black;
            this.txtFechaSalida.Location = new System.Drawing.Point(268, 19);
            this.txtFechaSalida.Mask = "00/00/0000";
            this.txtFechaSalida.Name = "txtFechaSalida";
            this.txtFechaSalida.PromptChar = ' ';
            this.txtFechaSalida.Size = new System.Drawing.Size(76, 21);
            this.txtFechaSalida.TabIndex = 1;
            this.txtFechaSalida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(192, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 91;
            this.label2.Text = "Fecha Salida:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFechaEntrega
            // 
            this.txtFechaEntrega.AutoSelectText = true;
            this.txtFechaEntrega.AutoTab = true;
            this.txtFechaEntrega.BackColor = System.Drawing.Color.White;
            this.txtFechaEntrega.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEntrega.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEntrega.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEntrega.ForeColor = System.Drawing.Color.Black;
            this.txtFechaEntrega.Location = new System.Drawing.Point(89, 19);
            this.txtFechaEntrega.Mask = "00/00/0000";
            this.txtFechaEntrega.Name = "txtFechaEntrega";
            this.txtFechaEntrega.PromptChar = ' ';
            this.txtFechaEntrega.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEntrega.TabIndex = 0;
            this.txtFechaEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 89;
            this.label1.Text = "Fecha Entrega:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.Location = new System.Drawing.Point(45, 440);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(736, 39);
            this.txtNotas.TabIndex = 1;
            this.txtNotas.TabStop = false;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(1, 440);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(38, 13);
            this.label19.TabIndex = 116;
            this.label19.Text = "Notas:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile});
            this.MenuStrip.Location = new System.Drawing.Point(5, 5);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(778, 24);
            this.MenuStrip.TabIndex = 117;
            this.MenuStrip.Text = "MenuStrip";
            this.MenuStrip.Visible = false;
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuItemFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.menuItemFile.MergeIndex = 0;
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(60, 20);
            this.menuItemFile.Text = "&Archivo";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.toolStripMenuItem1.MergeIndex = 0;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItem1.Text = "&Guardar";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.tsiGuardar_Click);
            // 
            // btnAgregarFactura
            // 
            this.btnAgregarFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarFactura.Location = new System.Drawing.Point(728, 410);
            this.btnAgregarFactura.Name = "btnAgregarFactura";
            this.btnAgregarFactura.Size = new System.Drawing.Size(25, 25);
            this.btnAgregarFactura.TabIndex = 118;
            this.btnAgregarFactura.Text = "+";
            this.btnAgregarFactura.UseVisualStyleBackColor = true;
            this.btnAgregarFactura.Click += new System.EventHandler(this.btnAgregarFactura_Click);
            // 
            // btnEliminarFactura
            // 
            this.btnEliminarFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEliminarFactura.Location = new System.Drawing.Point(756, 410);
            this.btnEliminarFactura.Name = "btnEliminarFactura";
            this.btnEliminarFactura.Size = new System.Drawing.Size(25, 25);
            this.btnEliminarFactura.TabIndex = 119;
            this.btnEliminarFactura.Text = "-";
            this.btnEliminarFactura.UseVisualStyleBackColor = true;
            this.btnEliminarFactura.Click += new System.EventHandler(this.btnEliminarProducto_Click);
            // 
            // grcDocumentoNombre
            // 
            this.grcDocumentoNombre.DataPropertyName = "DocumentoNombre";
            this.grcDocumentoNombre.FillWeight = 70F;
            this.grcDocumentoNombre.HeaderText = "Documento";
            this.grcDocumentoNombre.Name = "grcDocumentoNombre";
            this.grcDocumentoNombre.ReadOnly = true;
            this.grcDocumentoNombre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcDocumentoNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDocumentoNombre.Width = 68;
            // 
            // grcVentaFechaEmision
            // 
            this.grcVentaFechaEmision.DataPropertyName = "VentaFechaEmision";
            dataGridViewCellStyle2.Format = "d";
            this.grcVentaFechaEmision.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcVentaFechaEmision.FillWeight = 70F;
            this.grcVentaFechaEmision.HeaderText = "Fecha Emisión";
            this.grcVentaFechaEmision.Name = "grcVentaFechaEmision";
            this.grcVentaFechaEmision.ReadOnly = true;
            this.grcVentaFechaEmision.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcVentaFechaEmision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcVentaFechaEmision.Width = 74;
            // 
            // grcVentaSerieNumero
            // 
            this.grcVentaSerieNumero.DataPropertyName = "VentaSerieNumero";
            this.grcVentaSerieNumero.FillWeight = 250F;
            this.grcVentaSerieNumero.HeaderText = "Número";
            this.grcVentaSerieNumero.Name = "grcVentaSerieNumero";
            this.grcVentaSerieNumero.ReadOnly = true;
            this.grcVentaSerieNumero.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcVentaSerieNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcVentaSerieNumero.Width = 50;
            // 
            // grcTerceroIdentificacion
            // 
            this.grcTerceroIdentificacion.DataPropertyName = "TerceroIdentificacion";
            this.grcTerceroIdentificacion.FillWeight = 70F;
            this.grcTerceroIdentificacion.HeaderText = "Identificación";
            this.grcTerceroIdentificacion.Name = "grcTerceroIdentificacion";
            this.grcTerceroIdentificacion.ReadOnly = true;
            this.grcTerceroIdentificacion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcTerceroIdentificacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTerceroIdentificacion.Width = 76;
            // 
            // grcTerceroNombre
            // 
            this.grcTerceroNombre.DataPropertyName = "TerceroNombre";
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.grcTerceroNombre.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcTerceroNombre.FillWeight = 70F;
            this.grcTerceroNombre.HeaderText = "Cliente";
            this.grcTerceroNombre.Name = "grcTerceroNombre";
            this.grcTerceroNombre.ReadOnly = true;
            this.grcTerceroNombre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcTerceroNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTerceroNombre.Width = 45;
            // 
            // grcReciboCobro
            // 
            this.grcReciboCobro.DataPropertyName = "ReciboCobro";
            this.grcReciboCobro.HeaderText = "Recibo Cobro";
            this.grcReciboCobro.Name = "grcReciboCobro";
            this.grcReciboCobro.Width = 89;
            // 
            // _frmEdicionDespacho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 486);
            this.Controls.Add(this.btnEliminarFactura);
            this.Controls.Add(this.btnAgregarFactura);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.MenuStrip);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.grdDetalle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "_frmEdicionDespacho";
            this.TabText = "Despacho";
            this.Text = "Despacho";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
