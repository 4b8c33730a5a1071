/*
 * Main MDI container window whose only own control is a bottom status strip of labels. The
 * constructor builds the controls and titles the window from Entorno.Variables. Show rewrites the
 * title and fills the user, session and company labels just before displaying. Writing a
 * ConnectionState name into the hidden EstadoConexion label fires its TextChanged handler, which
 * swaps the LED images on the line, send and receive indicators.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios.Properties;

namespace Ixmezo.Winforms.Formularios
{
	public class MdiFormulario : System.Windows.Forms.Form
	{
		public StatusStrip StatusMain;
		private ToolStripStatusLabel lblVersion;
		public ToolStripStatusLabel lblUsuario;
		private ToolStripStatusLabel lblServidor;
		public ToolStripStatusLabel lblEstablecimiento;
		public ToolStripStatusLabel lblEmpresa;
		public ToolStripStatusLabel lblSesion;
		public ToolStripStatusLabel Info;
		public ToolStripStatusLabel Display;
		public ToolStripStatusLabel Advertencia;
		public ToolStripStatusLabel Error;
		public ToolStripStatusLabel Salida;
		/// <summary>
		/// Acts as a state carrier: the TextChanged handler compares its text with ConnectionState
		/// names.
		/// </summary>
		private ToolStripStatusLabel EstadoConexion;
		private ToolStripStatusLabel EstatusLinea;
		private ToolStripStatusLabel EstatusSend;
		private ToolStripStatusLabel EstatusReceive;
		private System.ComponentModel.IContainer components = null;
		public MdiFormulario()
		{
			this.InitializeComponent();

			base.Text = Entorno.Variables.TituloAplicacion + Entorno.Variables.VersionAplicacion.ToString();
			this.lblVersion.Text = Entorno.Variables.TituloAplicacion + " " + Entorno.Variables.VersionAplicacion.ToString();
		}

		private void MdiFormularioFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
			}
			catch (Exception)
			{
				Application.Exit();
			}
		}
		/// <summary>
		/// Declared with new, so it hides Form.Show rather than overriding it, and a call through a
		/// Form-typed reference skips these label updates. The login and time are appended to the
		/// labels' current text, so each call appends them again.
		/// </summary>
		new public void Show()
		{

			this.lblVersion.Text = "Catastro " + Entorno.Variables.VersionAplicacion;
			this.Text = Entorno.Variables.TituloAplicacion.ToUpper() + " " + Entorno.Variables.TipoCatastro.ToUpper() + " | " + Entorno.Variables.ServidorBaseDatos;
			this.lblUsuario.Text = this.lblUsuario.Text + Entorno.Variables.Login;
			this.lblSesion.Text = this.lblSesion.Text + System.DateTime.Now.ToString();
			this.lblEmpresa.Text = "CATASTRO " + Entorno.Variables.TipoCatastro.ToUpper();

			base.Show();
		}

		private void MdiFormularioFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{

		}

		/// <summary>
		/// Only the five listed state names change images. Any other text, such as the initial
		/// "EstadoConexion", keeps the current LEDs but still repaints the strip. For example,
		/// "Closed" gives a green line LED with gray Tx and Rx.
		/// </summary>
		private void EstadoConexionTextChange(object sender, System.EventArgs e)
		{
			if (this.EstadoConexion.Text == ConnectionState.Executing.ToString())
			{
				this.EstatusLinea.Image = Resources.ledred;
				this.EstatusSend.Image = Resources.ledred;
				this.EstatusReceive.Image = Resources.ledgray;
			}
			if (this.EstadoConexion.Text == ConnectionState.Fetching.ToString())
			{
				this.EstatusLinea.Image = Resources.ledred;
				this.EstatusSend.Image = Resources.ledgray;
				this.EstatusReceive.Image = Resources.ledgreen;
			}
			if (this.EstadoConexion.Text == ConnectionState.Open.ToString())
			{
				this.EstatusLinea.Image = Resources.ledred;
				this.EstatusSend.Image = Resources.ledgray;
				this.EstatusReceive.Image = Resources.ledgray;
			}
			if (this.EstadoConexion.Text == ConnectionState.Closed.ToString())
			{
				this.EstatusLinea.Image = Resources.ledgreen;
				this.EstatusSend.Image = Resources.ledgray;
				this.EstatusReceive.Image = Resources.ledgray;
			}
			if (this.EstadoConexion.Text == ConnectionState.Connecting.ToString())
			{
				this.EstatusLinea.Image = Resources.ledred;
				this.EstatusSend.Image = Resources.ledred;
				this.EstatusReceive.Image = Resources.ledgray;
			}
			this.StatusMain.Refresh();
		}

		private void MdiFormulario_Load(object sender, System.EventArgs e)
		{

		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
					this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Every status label except lblVersion starts hidden, so callers must set Visible to show
		/// one.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(MdiFormulario));
			StatusMain = new StatusStrip(); 
			this.lblVersion = new ToolStripStatusLabel();
			this.lblUsuario = new ToolStripStatusLabel();
			this.lblSesion = new ToolStripStatusLabel();
			this.lblEmpresa = new ToolStripStatusLabel();
			this.lblEstablecimiento = new ToolStripStatusLabel();
			this.lblServidor = new ToolStripStatusLabel();
			this.EstatusLinea = new ToolStripStatusLabel();
			this.EstatusSend = new ToolStripStatusLabel();
			this.EstatusReceive = new ToolStripStatusLabel();
			this.EstadoConexion = new ToolStripStatusLabel();
			this.Salida = new ToolStripStatusLabel();
			this.Error = new ToolStripStatusLabel();
			this.Advertencia = new ToolStripStatusLabel();
			this.Display = new ToolStripStatusLabel();
			this.Info = new ToolStripStatusLabel();
			this.StatusMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// StatusMain
			// 
			this.StatusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblVersion,
            this.lblUsuario,
            this.lblSesion,
            this.lblEmpresa,
            this.lblEstablecimiento,
            this.lblServidor,
            this.EstatusLinea,
            this.EstatusSend,
            this.EstatusReceive,
            this.EstadoConexion,
            this.Salida,
            this.Error,
            this.Advertencia,
            this.Display,
            this.Info});
			this.StatusMain.Location = new System.Drawing.Point(0, 612);
			this.StatusMain.Name = "StatusMain";
			this.StatusMain.Size = new Size(1024, 22);
			this.StatusMain.TabIndex = 11;
			this.StatusMain.Text = "statusStrip1";
			// 
			// lblVersion
			// 
			this.lblVersion.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new Size(113, 17);
			this.lblVersion.Text = "Torrono® Pandora";
			// 
			// lblUsuario
			// 
			this.lblUsuario.ActiveLinkColor = System.Drawing.Color.Transparent;
			this.lblUsuario.BackColor = System.Drawing.Color.Transparent;
			this.lblUsuario.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.lblUsuario.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.lblUsuario.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lblUsuario.Image = ((System.Drawing.Image)(resources.GetObject("lblUsuario.Image")));
			this.lblUsuario.Name = "lblUsuario";
			this.lblUsuario.Size = new System.Drawing.Size(70, 20);
			this.lblUsuario.Text = "Usuario:";
			this.lblUsuario.Visible = false;
			// 
			// lblSesion
			// 
			this.lblSesion.BackColor = System.Drawing.Color.Transparent;
			this.lblSesion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.lblSesion.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.lblSesion.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lblSesion.Image = ((System.Drawing.Image)(resources.GetObject("lblSesion.Image")));
			this.lblSesion.Name = "lblSesion";
			this.lblSesion.Size = new System.Drawing.Size(112, 20);
			this.lblSesion.Text = "Inicio de Sesión:";
			this.lblSesion.Visible = false;
			// 
			// lblEmpresa
			// 
			this.lblEmpresa.BackColor = System.Drawing.Color.Transparent;
			this.lblEmpresa.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.lblEmpresa.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.lblEmpresa.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lblEmpresa.Image = ((System.Drawing.Image)(resources.GetObject("lblEmpresa.Image")));
			this.lblEmpresa.Name = "lblEmpresa";
			this.lblEmpresa.Size = new System.Drawing.Size(20, 20);
			this.lblEmpresa.Visible = false;
			// 
			// lblEstablecimiento
			// 
			this.lblEstablecimiento.BackColor = System.Drawing.Color.Transparent;
			this.lblEstablecimiento.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.lblEstablecimiento.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.lblEstablecimiento.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lblEstablecimiento.Image = Resources.Edificio;
			this.lblEstablecimiento.Name = "lblEstablecimiento";
			this.lblEstablecimiento.Size = new System.Drawing.Size(114, 20);
			this.lblEstablecimiento.Text = "Establecimiento:";
			this.lblEstablecimiento.Visible = false;
			// 
			// lblServidor
			// 
			this.lblServidor.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lblServidor.Image = ((System.Drawing.Image)(resources.GetObject("lblServidor.Image")));
			this.lblServidor.Name = "lblServidor";
			this.lblServidor.Size = new System.Drawing.Size(72, 17);
			this.lblServidor.Text = "Servidor: ";
			this.lblServidor.Visible = false;
			// 
			// EstatusLinea
			// 
			this.EstatusLinea.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.EstatusLinea.Image = Resources.ledgreen;
			this.EstatusLinea.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.EstatusLinea.Name = "EstatusLinea";
			this.EstatusLinea.Size = new System.Drawing.Size(20, 17);
			this.EstatusLinea.Text = "L";
			this.EstatusLinea.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.EstatusLinea.Visible = false;
			// 
			// EstatusSend
			// 
			this.EstatusSend.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.EstatusSend.Image = Resources.ledgray;
			this.EstatusSend.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.EstatusSend.Name = "EstatusSend";
			this.EstatusSend.Size = new System.Drawing.Size(25, 17);
			this.EstatusSend.Text = "Tx";
			this.EstatusSend.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.EstatusSend.Visible = false;
			// 
			// EstatusReceive
			// 
			this.EstatusReceive.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.EstatusReceive.Image = Resources.ledgray;
			this.EstatusReceive.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.EstatusReceive.Name = "EstatusReceive";
			this.EstatusReceive.Size = new System.Drawing.Size(27, 17);
			this.EstatusReceive.Text = "Rx";
			this.EstatusReceive.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.EstatusReceive.Visible = false;
			// 
			// EstadoConexion
			// 
			this.EstadoConexion.Name = "EstadoConexion";
			this.EstadoConexion.Size = new System.Drawing.Size(93, 17);
			this.EstadoConexion.Text = "EstadoConexion";
			this.EstadoConexion.Visible = false;
			this.EstadoConexion.TextChanged += new System.EventHandler(this.EstadoConexionTextChange);
			// 
			// Salida
			// 
			this.Salida.Name = "Salida";
			this.Salida.Size = new System.Drawing.Size(38, 17);
			this.Salida.Text = "Salida";
			this.Salida.Visible = false;
			// 
			// Error
			// 
			this.Error.Name = "Error";
			this.Error.Size = new System.Drawing.Size(32, 17);
			this.Error.Text = "Error";
			this.Error.Visible = false;
			// 
			// Advertencia
			// 
			this.Advertencia.Name = "Advertencia";
			this.Advertencia.Size = new System.Drawing.Size(70, 17);
			this.Advertencia.Text = "Advertencia";
			this.Advertencia.Visible = false;
			// 
			// Display
			// 
			this.Display.Name = "Display";
			this.Display.Size = new System.Drawing.Size(45, 17);
			this.Display.Text = "Display";
			this.Display.Visible = false;
			// 
			// Info
			// 
			this.Info.Name = "Info";
			this.Info.Size = new System.Drawing.Size(28, 17);
			this.Info.Text = "Info";
			this.Info.Visible = false;
			// 
			// MdiFormulario
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(1024, 634);
			this.Controls.Add(this.StatusMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Name = "MdiFormulario";
			this.Text = "MdiFormulario";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MdiFormularioFormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MdiFormularioFormClosed);
			this.Load += new System.EventHandler(this.MdiFormulario_Load);
			this.StatusMain.ResumeLayout(false);
			this.StatusMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
