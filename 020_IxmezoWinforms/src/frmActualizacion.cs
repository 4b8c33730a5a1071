/*
 * Implements a window that checks for a newer application version, logs the progress into a
 * read-only rich text box, and lets the user start the download. The constructor runs the search
 * synchronously. Every message goes through SendRegistro, which colors lines and hands calls from
 * other threads to the UI thread. A BackgroundWorker is wired in the Load handler to repeat the
 * search off the UI thread, but only the hidden Buscar button starts it. The same Actualizacion
 * instance is used for both the search and the later download.
 */
using Ixmezo.Actualizacion;
using Ixmezo.Entorno;
using Ixmezo.Utilitarios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Sistema
{
	/// <summary>
	/// Description of frmActualizacion.
	/// </summary>
	public class frmActualizacion : Form
	{
		
		#region VARIABLES
		public bool OkReturn = false;

		private BackgroundWorker bgwWorker = new BackgroundWorker();
		/// <summary>
		/// Shared between BuscarActualizaciones, which reads Version and ChangeLog after the search
		/// call, and BtnIniciarClick, which starts the update on this same instance.
		/// </summary>
		Ixmezo.Actualizacion.Actualizacion actualizacion = new Ixmezo.Actualizacion.Actualizacion();
		#endregion
		
		#region CONSTRUCTORES
		public frmActualizacion()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Runs on the UI thread before the form is shown, so construction blocks until the
			// server check and version query finish.
			BuscarActualizaciones();
		}
		#endregion
		
        #region BUSQUEDA
		private void BuscarActualizaciones()
		{
			try
			{
				SendRegistro(Environment.NewLine + Environment.NewLine + "Esta opción podría tardar varios minutos dependiendo de su conexión a internet. " + Environment.NewLine);
				SendRegistro("Verificando servidor...");
				SendRegistro("Espere un momento por favor..." + Environment.NewLine);
				// If this check fails, only an error line is logged and the Descargar button stays
				// enabled.
				if (Dominio.Conectar(Ixmezo.Actualizacion.Actualizacion.UpdateURL))
				{
					SendRegistro("Buscando actualizaciones...");
					SendRegistro("Espere un momento por favor..." + Environment.NewLine);
					// Both outcomes log the change log and still offer Descargar, so the user can
					// reinstall when no newer version is reported.
					if (actualizacion.BuscarNuevaVersion("YOUR_APP_ID", "torrono_pandora", Variables.VersionAplicacion, "Pandora", "Pandora.exe"))
					{
						SendRegistro("Cambios de la versión: ");
						SendRegistro(actualizacion.ChangeLog);
						SendRegistro("Esta disponible la nueva versión Torrono® Pandora " + actualizacion.Version.ToString(), "verde");
						SendRegistro("Haga clic en el botón [Descargar].");
					}
					else
					{
						SendRegistro("Cambios de la versión: ");
						SendRegistro(actualizacion.ChangeLog);
						SendRegistro("NO existen actualizaciones disponibles para Torrono® Pandora", "naranja");
						SendRegistro("Si de todas formas desea actualizar haga clic en el botón [Descargar].");
					}
				}
				else
				{
					SendRegistro("Verificando servidor... [ERROR]");
				}
			}
			catch (Exception ex)
			{
				// Exceptions from the check or query are shown in a dialog instead of the log.
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void bgwWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				btnIniciar.Enabled = false;
				BuscarActualizaciones();
			}
			catch (Exception ex)
			{
				SendRegistro(ex.Message, "rojo");
			}
		}

		/// <summary>
		/// Raised when the worker finishes. A non-null e.Error logs the message, warns the user and
		/// exits the application. Otherwise both buttons are enabled again after btnBuscar_Click
		/// disabled Cancelar.
		/// </summary>
		private void bgwWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				btnIniciar.Enabled = false;
				btCancelar.Enabled = false;
				if (e.Error != null)
				{
					SendRegistro("Error en la busqueda de actualizaciónes: " + e.Error.Message, "rojo");
					MessageBox.Show("El programa se cerrará. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
					Application.Exit();
				}
				else
				{
					btnIniciar.Enabled = true;
					btCancelar.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void bgwWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
		}

		/// <summary>
		/// Matches the two-argument SendRegistro so that overload can be passed to Control.Invoke.
		/// </summary>
		delegate void UpdateRegistrosBarEventHandler(string text, string color);

		private void SendRegistro(string mensaje)
		{
			SendRegistro(mensaje, null);
		}

		private void SendRegistro(string mensaje, string color)
		{
			try
			{
				// Null or empty falls back to "negro", which skips the coloring block below.
				if (string.IsNullOrEmpty(color))
				{
					color = "negro";
				}

				// Messages can come from the worker thread, so the call is re-sent through Invoke,
				// which runs it on the UI thread and waits for it to finish.
				if (txtRegistros.InvokeRequired)
				{
					UpdateRegistrosBarEventHandler df = new UpdateRegistrosBarEventHandler(SendRegistro);
					Invoke(df, new object[] { mensaje, color });
				}
				else
				{
					StringBuilder registro = new StringBuilder();
					registro.Append(mensaje + Environment.NewLine);
					txtRegistros.AppendText(registro.ToString());
					if (!color.ToLower().Equals("negro"))
					{
						// Selects the just-appended line. For "Error" with a two-character
						// newline, registro is 7 long, so the selection starts 6 characters before
						// the end. That is the start of the line when the control stores the break
						// as one character.
						txtRegistros.Select(txtRegistros.TextLength - (registro.Length - 1), registro.Length);
						// Matching is case-sensitive, and names not listed leave the selection
						// color unchanged.
						switch (color)
						{
							case "naranja":
								txtRegistros.SelectionColor = Color.OrangeRed;
								break;

							case "negro":
								txtRegistros.SelectionColor = Color.Black;
								break;

							case "rojo":
								txtRegistros.SelectionColor = Color.Red;
								break;

							case "azul":
								txtRegistros.SelectionColor = Color.Blue;
								break;

							case "verde":
								txtRegistros.SelectionColor = Color.Green;
								break;
						}

						// Collapses the selection to the end of the text so the caret sits after
						// the new line before scrolling.
						txtRegistros.SelectionStart = txtRegistros.TextLength;
					}
					txtRegistros.ScrollToCaret();
				}

			}
			catch (Exception ex)
			{
				SendRegistro(ex.Message, "rojo");
			}
		}
		#endregion
		
        
        #region CONTROLES FORM
        
		/// <summary>
		/// Accion al hacer clic en el boton descargar
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void BtnIniciarClick(object sender, EventArgs e)
		{
			try
			{
				// The form is closed first, then the update is started with stored credentials
				// only when both Login and Password are non-empty, and then the whole application
				// exits.
				Close();
				if ((!string.IsNullOrEmpty(Variables.Login)) && (!string.IsNullOrEmpty(Variables.Password)))
				{
					actualizacion.ActualizarNuevaVersion(Variables.Login, Variables.Password);
				}
				else
				{
					actualizacion.ActualizarNuevaVersion();
				}

                Application.Exit();
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Accion sobre el evento al cargar el control
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void UpdateLoad(object sender, EventArgs e)
		{
			try
			{
				// Handlers are attached on Load, which runs after the constructor's synchronous
				// search has already finished.
				bgwWorker.WorkerReportsProgress = true;
				bgwWorker.WorkerSupportsCancellation = true;
				bgwWorker.DoWork += new DoWorkEventHandler(bgwWorker_DoWork);
				bgwWorker.ProgressChanged += new ProgressChangedEventHandler(bgwWorker_ProgressChanged);
				bgwWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwWorker_RunWorkerCompleted);
				// Replaces the label's default link so that its LinkData carries the address
				// string that LinkOSTLinkClicked passes to Process.Start.
				linkOST.Links.Remove(linkOST.Links[0]);
				linkOST.Links.Add(0, linkOST.Text.Length, "http://www.torrono.com");
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Accion cuando se hace clic al hipervinculo
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void LinkOSTLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				ProcessStartInfo sInfo = new ProcessStartInfo(e.Link.LinkData.ToString());
				Process.Start(sInfo);
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Accion al hacer clic en el boton Cancelar
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void BtCancelarClick(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Accion al hacer clic en el boton Buscar
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void btnBuscar_Click(object sender, EventArgs e)
		{
			// Cancelar stays disabled until RunWorkerCompleted re-enables it.
			btCancelar.Enabled = false;
			bgwWorker.RunWorkerAsync();
		}
		#endregion

		#region DISEÑADOR
		private RichTextBox txtRegistros;
		private Button btnBuscar;
		private Label label2;
		private PictureBox pictureBox1;
		private Label label20;
		private LinkLabel linkOST;
		private Button btnIniciar;
		private Button btCancelar;
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. btnBuscar starts invisible, and ControlBox is false, so the title bar
		/// has no close box and the two bottom buttons are the visible ways out.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmActualizacion));
			this.btCancelar = new Button();
			this.btnIniciar = new Button();
			this.linkOST = new LinkLabel();
			this.label20 = new Label();
			this.btnBuscar = new Button();
			this.txtRegistros = new RichTextBox();
			this.label2 = new Label();
			this.pictureBox1 = new PictureBox();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// btCancelar
			// 
			this.btCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btCancelar.Location = new Point(604, 438);
			this.btCancelar.Name = "btCancelar";
			this.btCancelar.Size = new Size(80, 25);
			this.btCancelar.TabIndex = 3;
			this.btCancelar.Text = "&Cancelar";
			this.btCancelar.UseVisualStyleBackColor = true;
			this.btCancelar.Click += new EventHandler(this.BtCancelarClick);
			// 
			// btnIniciar
			// 
			this.btnIniciar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnIniciar.Image = ((Image)(resources.GetObject("btnIniciar.Image")));
			this.btnIniciar.Location = new Point(518, 438);
			this.btnIniciar.Name = "btnIniciar";
			this.btnIniciar.Size = new Size(80, 25);
			this.btnIniciar.TabIndex = 2;
			this.btnIniciar.Text = "&Descargar";
			this.btnIniciar.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnIniciar.UseVisualStyleBackColor = true;
			this.btnIniciar.Click += new EventHandler(this.BtnIniciarClick);
			// 
			// linkOST
			// 
			this.linkOST.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.linkOST.AutoSize = true;
			this.linkOST.BackColor = Color.Transparent;
			this.linkOST.LinkColor = SystemColors.HotTrack;
			this.linkOST.Location = new Point(156, 445);
			this.linkOST.Name = "linkOST";
			this.linkOST.Size = new Size(99, 13);
			this.linkOST.TabIndex = 68;
			this.linkOST.TabStop = true;
			this.linkOST.Text = "www.torrono.com";
			this.linkOST.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkOSTLinkClicked);
			// 
			// label20
			// 
			this.label20.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label20.AutoSize = true;
			this.label20.BackColor = Color.Transparent;
			this.label20.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label20.ForeColor = Color.Black;
			this.label20.Location = new Point(8, 445);
			this.label20.Name = "label20";
			this.label20.Size = new Size(147, 13);
			this.label20.TabIndex = 67;
			this.label20.Text = "Para mayor información visite:";
			// 
			// btnBuscar
			// 
			this.btnBuscar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnBuscar.Location = new Point(604, 14);
			this.btnBuscar.Name = "btnBuscar";
			this.btnBuscar.Size = new Size(80, 25);
			this.btnBuscar.TabIndex = 71;
			this.btnBuscar.Text = "&Buscar";
			this.btnBuscar.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnBuscar.UseVisualStyleBackColor = true;
			this.btnBuscar.Visible = false;
			this.btnBuscar.Click += new EventHandler(this.btnBuscar_Click);
			// 
			// txtRegistros
			// 
			this.txtRegistros.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.txtRegistros.BackColor = Color.White;
			this.txtRegistros.ForeColor = Color.Black;
			this.txtRegistros.Location = new Point(8, 50);
			this.txtRegistros.Name = "txtRegistros";
			this.txtRegistros.ReadOnly = true;
			this.txtRegistros.Size = new Size(676, 382);
			this.txtRegistros.TabIndex = 72;
			this.txtRegistros.Text = "Se recomienda hacer un respaldo antes de realizar la actualización de Pandora.\n";
			// 
			// label2
			// 
			this.label2.Location = new Point(49, 14);
			this.label2.Name = "label2";
			this.label2.Size = new Size(445, 32);
			this.label2.TabIndex = 70;
			this.label2.Text = "Este programa le permitirá buscar las actualizaciones de Pandora disponible para su instalación.\r\n";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(32, 32);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 69;
			this.pictureBox1.TabStop = false;
			// 
			// frmActualizacion
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(696, 473);
			this.ControlBox = false;
			this.Controls.Add(this.txtRegistros);
			this.Controls.Add(this.btnBuscar);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.linkOST);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.btCancelar);
			this.Controls.Add(this.btnIniciar);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmActualizacion";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Programa de busqueda de actualizaciones de Pandora";
			this.Load += new EventHandler(this.UpdateLoad);
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
