/*
 * Lets the user change the issue date of one registered document of eight fixed types. Both
 * constructors fill the document combo from the system document catalog and show today's date. The
 * second constructor also selects a type and calls BuscarDocumento, which loads the record through
 * that type's business class, shows its date, series and number, and stores its id in the shared
 * fields. Guardar reads those fields and the edited date, passes them to the system voucher
 * service and closes the form. ConfigurarControles enables the date group and action buttons when
 * a record is loaded and disables them again after a save.
 */
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Ventas;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Compra = Ixmezo.Entidades.Compra;
using Venta = Ixmezo.Entidades.Venta;
using NotaCreditoVenta = Ixmezo.Entidades.NotaCreditoVenta;
using NotaDebitoVenta = Ixmezo.Entidades.NotaDebitoVenta;

namespace Ixmezo.Winforms.Sistema
{

	public partial class frmEdicionFechaEmisionDocuento : Formularios.Modal
	{
		/// <summary>
		/// True only after BuscarDocumento has found a record; Guardar refuses to save while it is
		/// false.
		/// </summary>
		bool Comprobante = false;

		/// <summary>
		/// Set both by BuscarDocumento and by the combo handler; btnVerDocumento_Click passes it to
		/// Comprobantes.Ver.
		/// </summary>
		int DocumentoId;
		/// <summary>
		/// Id of the loaded record (CompraId, VentaId, RetencionImpuestoId and so on, depending on
		/// the type), or zero when none is loaded.
		/// </summary>
		int ComprobanteId;
		/// <summary>
		/// Copied from the loaded record together with the id.
		/// </summary>
		int PuntoEmisionId;


		/// <summary>
		/// This constructor loads no record, so the date group and buttons stay disabled as the
		/// designer left them, and Guardar would answer "Seleccione un documento."
		/// </summary>
		public frmEdicionFechaEmisionDocuento()
		{
			try
			{
				InitializeComponent();
				// Tag gates cboDocumentos_SelectedIndexChanged: while it is false, the events
				// raised by assigning DataSource below are ignored, so the handler never reads a
				// half-bound combo.
				cboDocumentos.Tag = false;

				List<Documento> documentos = new List<Documento>();
				// Each call takes element [0], so a catalog id that returns no row throws, and the
				// catch shows the message before the rest of the setup runs.
				documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(48)[0]); //RxC
				documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(1)[0]); //FCL
				documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(9)[0]); //LCL
                documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(59)[0]); //LCCL

                documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(6)[0]); //FCV
				documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(7)[0]); //NCV
				documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(55)[0]); //NDV
				documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(10)[0]); //GRV

				cboDocumentos.DataSource = documentos;
				cboDocumentos.DisplayMember = "Nombre";
				cboDocumentos.ValueMember = "DocumentoId";
				// Once binding is complete, the gate is opened and the handler is run once by hand
				// for the first item.
				cboDocumentos.Tag = true;
				cboDocumentos_SelectedIndexChanged(cboDocumentos, EventArgs.Empty);

				// The default date comes from the business layer's clock, not from the local
				// machine.
				txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
			}
			catch (Exception FrmException)
			{
				MessageBox.Show(FrmException.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Opens the form directly on one record: documentoId chooses the type and comprobanteId is
		/// the key passed to that type's Consultar.
		/// </summary>
		public frmEdicionFechaEmisionDocuento(int documentoId, int comprobanteId)
		{
			try
			{
				InitializeComponent();

				cboDocumentos.Tag = false;

				List<Documento> documentos = new List<Documento>();
				documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(48)[0]); //RxC
				documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(1)[0]); //FCL
				documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(9)[0]); //LCL
                documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(59)[0]); //LCCL

                documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(6)[0]); //FCV
				documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(7)[0]); //NCV
				documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(55)[0]); //NDV
				documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(10)[0]); //GRV

				cboDocumentos.DataSource = documentos;
				cboDocumentos.DisplayMember = "Nombre";
				cboDocumentos.ValueMember = "DocumentoId";
				cboDocumentos.Tag = true;
				cboDocumentos_SelectedIndexChanged(cboDocumentos, EventArgs.Empty);

				txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

				// The type is selected before the search so that the handler sets DocumentoId and
				// the checkbox visibility for it; BuscarDocumento then sets DocumentoId again from
				// the argument.
				cboDocumentos.SelectedValue = documentoId;
				BuscarDocumento(documentoId, comprobanteId);
			}
			catch (Exception FrmException)
			{
				MessageBox.Show(FrmException.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		#region Metodos Privados
		/// <summary>
		/// Writes the short-date form that Guardar later parses back with Convert.ToDateTime.
		/// </summary>
		private void AsignarDatos(DateTime fechaEmision, string serie, int numero)
		{
			txtFechaEmision.Text = fechaEmision.ToShortDateString();
			txtSerieActual.Text = serie;
			txtNumeroActual.Text = numero.ToString();
		}

		/// <summary>
		/// Resets the state, queries the business class that matches documentoId and, if the list
		/// has a first row, copies that row's id, issue point, date, series and number. Controls
		/// are enabled only when a row was found.
		/// </summary>
		private void BuscarDocumento(int documentoId, int comprobanteId)
		{
			Comprobante = false;
			DocumentoId = documentoId;
			// Clearing the id and disabling the controls first means a failed search leaves no
			// earlier record behind for Guardar or Ver Documento.
			ComprobanteId = 0;
			ConfigurarControles(0);

			// Case labels are the same catalog ids that the constructors load; cases 1, 9 and 59
			// all query Negocio.Compras.Compras.
			switch (documentoId)
			{
				case 1:
					List<Compra> compras = Negocio.Compras.Compras.Get().Consultar(comprobanteId);
					if (compras.Count > 0)
					{
						ComprobanteId = compras[0].CompraId;
						PuntoEmisionId = compras[0].PuntoEmisionId;

						AsignarDatos(compras[0].FechaEmision, compras[0].Serie, compras[0].Numero);

						Comprobante = true;
					}
					break;

				case 9:
					List<Compra> liquidaciones = Negocio.Compras.Compras.Get().Consultar(comprobanteId);
					if(liquidaciones.Count>0)
					{
						ComprobanteId = liquidaciones[0].CompraId;
						PuntoEmisionId = liquidaciones[0].PuntoEmisionId;

						AsignarDatos(liquidaciones[0].FechaEmision, liquidaciones[0].Serie, liquidaciones[0].Numero);

                        Comprobante = true;
                    }
					break;

				case 59:
					List<Compra> liquidacionesNC = Negocio.Compras.Compras.Get().Consultar(comprobanteId);
                    if (liquidacionesNC.Count > 0)
                    {
                        ComprobanteId = liquidacionesNC[0].CompraId;
                        PuntoEmisionId = liquidacionesNC[0].PuntoEmisionId;

                        AsignarDatos(liquidacionesNC[0].FechaEmision, liquidacionesNC[0].Serie, liquidacionesNC[0].Numero);

                        Comprobante = true;
                    }
                    break;

				case 48:
					List<RetencionImpuesto> retenciones = Negocio.Compras.RetencionesImpuesto.Get().Consultar(comprobanteId);
                    if (retenciones.Count > 0)
                    {
                        ComprobanteId = retenciones[0].RetencionImpuestoId;
                        PuntoEmisionId = retenciones[0].PuntoEmisionId;

                        AsignarDatos(retenciones[0].FechaEmision, retenciones[0].Serie, retenciones[0].Numero);

                        Comprobante = true;
                    }
                    break;

				case 6:
					List<Venta> ventas = Negocio.Ventas.Ventas.Get().Consultar(comprobanteId);
                    if (ventas.Count > 0)
                    {
                        ComprobanteId = ventas[0].VentaId;
                        PuntoEmisionId = ventas[0].PuntoEmisionId;

                        AsignarDatos(ventas[0].FechaEmision, ventas[0].Serie, ventas[0].Numero);

                        Comprobante = true;
                    }
                    break;

				case 7:
					List<NotaCreditoVenta> notasCredito = Negocio.Ventas.NotasCreditoVenta.Get().Consultar(comprobanteId);
                    if (notasCredito.Count > 0)
                    {
                        ComprobanteId = notasCredito[0].NotaCreditoVentaId;
                        PuntoEmisionId = notasCredito[0].PuntoEmisionId;

                        AsignarDatos(notasCredito[0].FechaEmision, notasCredito[0].Serie, notasCredito[0].Numero);

                        Comprobante = true;
                    }
                    break;

				case 55:
					List<NotaDebitoVenta> notasDebito = Negocio.Ventas.NotasDebitoVenta.Get().Consultar(comprobanteId);
                    if (notasDebito.Count > 0)
                    {
                        ComprobanteId = notasDebito[0].NotaDebitoVentaId;
                        PuntoEmisionId = notasDebito[0].PuntoEmisionId;

                        AsignarDatos(notasDebito[0].FechaEmision, notasDebito[0].Serie, notasDebito[0].Numero);

                        Comprobante = true;
                    }
                    break;

				case 10:
					List<Remision> remisiones = Negocio.Remisiones.Remisiones.Get().Consultar(comprobanteId);
                    if (remisiones.Count > 0)
                    {
                        ComprobanteId = remisiones[0].RemisionId;
                        PuntoEmisionId = remisiones[0].PuntoEmisionId;

                        AsignarDatos(remisiones[0].FechaEmision, remisiones[0].Serie, remisiones[0].Numero);

                        Comprobante = true;
                    }
                    break;
			}

			// Also reached when documentoId matches no case, because Comprobante stays false.
			if (Comprobante == false)
			{
				MessageBox.Show("Documento no encontrado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
				txtNumeroActual.Focus();
			}
			else
			{
				ConfigurarControles(1);
			}
        } 

		/// <summary>
		/// 0 disables and 1 enables the date group, the save button and the view button; any other
		/// value leaves them unchanged.
		/// </summary>
		private void ConfigurarControles(int orden)
		{
			if (orden == 0) //Inicializar
			{
				grpNumeracion.Enabled = false;
				btnGuardar.Enabled = false;
				btnVerDocumento.Enabled = false;
			}
			if (orden == 1) //Acciones
			{
				grpNumeracion.Enabled = true;
				btnGuardar.Enabled = true;
				btnVerDocumento.Enabled = true;
			}
		}

		/// <summary>
		/// Sends the selected type, the loaded record id, the edited date and the checkbox state to
		/// ModificarFechaEmisionDocumento. On success it disables the controls and closes the form;
		/// any exception is shown and the form stays open.
		/// </summary>
		private void Guardar()
		{
			try
			{
				// The ComprobanteId check also stops a save when the flag is set but the record id
				// is zero.
				if ((Comprobante == false) || (ComprobanteId == 0))
				{
					MessageBox.Show("Seleccione un documento.", Variables.TituloAplicacion, MessageBoxButtons.OK,
									MessageBoxIcon.Error);
					return;
				}

				// Only for type 9 with the Emitir_Liquidaciones_Compra_Electronicas parameter set
				// to "S" (in any case) and the checkbox left unchecked does the user have to
				// confirm.
				if(Convert.ToInt32(cboDocumentos.SelectedValue) == 9 && Variables.Parametros.Emitir_Liquidaciones_Compra_Electronicas.ToUpper().Equals("S") && chkLiquidacionesElectronicas.Checked == false)
				{
					// DialogResult.No.ToString() is "No", so answering No cancels the save.
					if (MessageBox.Show("La liquidación es no es electrónica. ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
					{
						return;
					}
				}

				// Convert.ToDateTime uses the current culture, which is the same one
				// ToShortDateString used; text that cannot be parsed throws and is reported by the
				// catch.
				Negocio.Sistema.Comprobantes.Get().ModificarFechaEmisionDocumento(Convert.ToInt32(cboDocumentos.SelectedValue), ComprobanteId, 
					Convert.ToDateTime(txtFechaEmision.Text), chkLiquidacionesElectronicas.Checked);

				// The number field and the controls are reset before the form closes.
				txtNumeroActual.Text = "0";
				txtNumeroActual.Focus();
				ConfigurarControles(0);
                MessageBox.Show("Registro modificado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                this.Close();
			}
			catch (Exception FrmException)
			{
				MessageBox.Show(FrmException.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Eventos Control
		private void btnGuardar_Click(object sender, EventArgs e)
		{
			Guardar();
		}

		private void btnCerrar_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void groupBox1_Enter(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Passes the current text to the shared calendar and writes back the short form of the
		/// date it returns.
		/// </summary>
		private void btnCalendario_Click(object sender, EventArgs e)
		{
			try
			{
				txtFechaEmision.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
			}
			catch (Exception FrmException)
			{
				MessageBox.Show(FrmException.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Does nothing while Tag is false, which is the case during data binding. Otherwise it
		/// tracks the selected type and shows the electronic-liquidation checkbox only for type 9
		/// when the parameter is "S".
		/// </summary>
		private void cboDocumentos_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(Convert.ToBoolean(cboDocumentos.Tag) == true)
			{
				DocumentoId = Convert.ToInt32(cboDocumentos.SelectedValue);

				chkLiquidacionesElectronicas.Visible = false;

                if (Convert.ToInt32(cboDocumentos.SelectedValue) == 9 && Variables.Parametros.Emitir_Liquidaciones_Compra_Electronicas.ToUpper().Equals("S"))
                { 
					chkLiquidacionesElectronicas.Visible = true;
				}
			}
		}

		/// <summary>
		/// Uses the type and record id left by BuscarDocumento; the button is enabled only while a
		/// record is loaded.
		/// </summary>
		private void btnVerDocumento_Click(object sender, EventArgs e)
		{
			try
			{
				Comprobantes.Ver(DocumentoId, ComprobanteId);
			}
			catch (Exception FrmException)
			{
				MessageBox.Show(FrmException.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion


		#region Generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true, not when called from
			// the finalizer.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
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
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.grpNumeracion = new Ixmezo.Winforms.Controles.GroupBox();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtNumeroActual = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtSerieActual = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.cboDocumentos = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkLiquidacionesElectronicas = new Ixmezo.Winforms.Controles.CheckBox();
            this.btnVerDocumento = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpNumeracion.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(30, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(273, 54);
            this.label2.TabIndex = 10;
            this.label2.Text = "Esta ventana le permitirá editar la fecha de emisión de los documentos";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(29, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 11;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(14, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.ImagePadding = 2;
            this.btnGuardar.Location = new System.Drawing.Point(358, 256);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.Text = "&Cambiar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.ImagePadding = 2;
            this.btnCerrar.Location = new System.Drawing.Point(444, 256);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 5;
            this.btnCerrar.Text = "&Cancelar";
            this.btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(33, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(193, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Fecha de Emisión de Documento";
            // 
            // grpNumeracion
            // 
            this.grpNumeracion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNumeracion.Controls.Add(this.btnCalendario);
            this.grpNumeracion.Controls.Add(this.txtFechaEmision);
            this.grpNumeracion.Controls.Add(this.label7);
            this.grpNumeracion.Enabled = false;
            this.grpNumeracion.Location = new System.Drawing.Point(14, 119);
            this.grpNumeracion.Name = "grpNumeracion";
            this.grpNumeracion.Size = new System.Drawing.Size(510, 135);
            this.grpNumeracion.TabIndex = 295;
            this.grpNumeracion.TabStop = false;
            this.grpNumeracion.Text = "Fecha Emisión";
            // 
            // btnCalendario
            // 
            this.btnCalendario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalendario.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCalendario.ImagePadding = 2;
            this.btnCalendario.Location = new System.Drawing.Point(295, 57);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(24, 24);
            this.btnCalendario.TabIndex = 327;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(216, 59);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 326;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(216, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 328;
            this.label7.Text = "Fecha:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtNumeroActual);
            this.groupBox1.Controls.Add(this.txtSerieActual);
            this.groupBox1.Controls.Add(this.cboDocumentos);
            this.groupBox1.Location = new System.Drawing.Point(309, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(215, 94);
            this.groupBox1.TabIndex = 293;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Documento";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txtNumeroActual
            // 
            this.txtNumeroActual.AcceptsReturn = true;
            this.txtNumeroActual.AllowNegative = true;
            this.txtNumeroActual.AutoSelectText = true;
            this.txtNumeroActual.AutoTab = true;
            this.txtNumeroActual.BackColor = System.Drawing.Color.White;
            this.txtNumeroActual.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroActual.Enabled = false;
            this.txtNumeroActual.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroActual.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroActual.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroActual.Location = new System.Drawing.Point(128, 55);
            this.txtNumeroActual.MaxLength = 9;
            this.txtNumeroActual.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroActual.Name = "txtNumeroActual";
            this.txtNumeroActual.NumericPrecision = 50;
            this.txtNumeroActual.NumericScaleOnFocus = 0;
            this.txtNumeroActual.NumericScaleOnLostFocus = 0;
            this.txtNumeroActual.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtNumeroActual.Size = new System.Drawing.Size(72, 20);
            this.txtNumeroActual.TabIndex = 1;
            this.txtNumeroActual.Text = "0";
            this.txtNumeroActual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroActual.ZeroIsValid = true;
            // 
            // txtSerieActual
            // 
            this.txtSerieActual.AutoSelectText = true;
            this.txtSerieActual.AutoTab = true;
            this.txtSerieActual.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerieActual.Enabled = false;
            this.txtSerieActual.Location = new System.Drawing.Point(74, 55);
            this.txtSerieActual.Mask = "999999";
            this.txtSerieActual.Name = "txtSerieActual";
            this.txtSerieActual.Size = new System.Drawing.Size(49, 20);
            this.txtSerieActual.TabIndex = 0;
            this.txtSerieActual.Text = "001001";
            // 
            // cboDocumentos
            // 
            this.cboDocumentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDocumentos.AutoTab = true;
            this.cboDocumentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDocumentos.Enabled = false;
            this.cboDocumentos.FormattingEnabled = true;
            this.cboDocumentos.Location = new System.Drawing.Point(12, 25);
            this.cboDocumentos.Name = "cboDocumentos";
            this.cboDocumentos.Size = new System.Drawing.Size(188, 21);
            this.cboDocumentos.TabIndex = 13;
            this.cboDocumentos.TabStop = false;
            this.cboDocumentos.SelectedIndexChanged += new System.EventHandler(this.cboDocumentos_SelectedIndexChanged);
            // 
            // chkLiquidacionesElectronicas
            // 
            this.chkLiquidacionesElectronicas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkLiquidacionesElectronicas.AutoSize = true;
            this.chkLiquidacionesElectronicas.Enabled = true;
            this.chkLiquidacionesElectronicas.Location = new System.Drawing.Point(123, 261);
            this.chkLiquidacionesElectronicas.Name = "chkLiquidacionesElectronicas";
            this.chkLiquidacionesElectronicas.Size = new System.Drawing.Size(152, 17);
            this.chkLiquidacionesElectronicas.TabIndex = 297;
            this.chkLiquidacionesElectronicas.Text = "Liquidaciones Electrónicas";
            this.chkLiquidacionesElectronicas.UseVisualStyleBackColor = true;
            // 
            // btnVerDocumento
            // 
            this.btnVerDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVerDocumento.Enabled = false;
            this.btnVerDocumento.ImagePadding = 2;
            this.btnVerDocumento.Location = new System.Drawing.Point(14, 256);
            this.btnVerDocumento.Name = "btnVerDocumento";
            this.btnVerDocumento.Size = new System.Drawing.Size(103, 25);
            this.btnVerDocumento.TabIndex = 298;
            this.btnVerDocumento.Text = "&Ver Documento";
            this.btnVerDocumento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVerDocumento.UseVisualStyleBackColor = true;
            this.btnVerDocumento.Click += new System.EventHandler(this.btnVerDocumento_Click);
            // 
            // frmEdicionFechaEmisionDocuento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 289);
            this.Controls.Add(this.btnVerDocumento);
            this.Controls.Add(this.chkLiquidacionesElectronicas);
            this.Controls.Add(this.grpNumeracion);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frmEdicionFechaEmisionDocuento";
            this.Text = "Fecha de Emisión de Documento";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpNumeracion.ResumeLayout(false);
            this.grpNumeracion.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


		#endregion

        /// <summary>
        /// Container created by InitializeComponent for components such as txtNumeroActual; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.ComboBox cboDocumentos;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroActual;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieActual;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.GroupBox grpNumeracion;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.CheckBox chkLiquidacionesElectronicas;
        private Ixmezo.Winforms.Controles.Button btnVerDocumento;
    }
}
