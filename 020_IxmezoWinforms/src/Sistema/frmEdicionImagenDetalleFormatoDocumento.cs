/*
 * A modal dialog that attaches an image with two whole-number values to a document format. The
 * user picks a file with the search button, which previews it in the picture box and reads its
 * full contents into the Imagen byte array. Guardar passes that array, the format id and the two
 * numeric boxes to DetalleFormatoDocumento.Get().Agregar. Only after that call succeeds does the
 * form set DialogResult to OK and close. Any exception is shown in a message box and the dialog
 * stays open.
 */
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ixmezo.Mensajes;
using Modo = Ixmezo.Negocio.Sistema.Modo;
namespace Ixmezo.Winforms.Sistema
{
    public class frmEdicionImagenDetalleFormatoDocumento : Formularios.Modal
    {
        #region Variables
        Modo Modo;
        int FormatoDocumentoId;
        int DocumentoId;
        /// <summary>
        /// Raw bytes of the last file loaded; stays null until a file is chosen, and keeps the
        /// earlier bytes if the dialog is cancelled.
        /// </summary>
        byte[] Imagen;
        System.ComponentModel.IContainer components = null;
        private Controles.Button btnGuardar;
        private Controles.PictureBox pctImagen;
        private Controles.Button btnCargarImagen;
        private Controles.Button btnCancelar;
        private OpenFileDialog odlgImgFile;
        private Controles.Label label3;
        private Controles.NumericBox txty;
        private Controles.NumericBox txtx;
        private Controles.Label label6;
        #endregion

        #region Constructores
        /// <summary>
        /// The ids are stored before InitializeComponent runs; a failure is reported in a message
        /// box and does not stop the form from being created.
        /// </summary>
        public frmEdicionImagenDetalleFormatoDocumento(Modo modo, int documentoId, int formatoDocumentoId)
        {
            try
            {
                Modo = modo;
                FormatoDocumentoId = formatoDocumentoId;
                DocumentoId = documentoId;
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// The dialog options are reapplied on every call before it is shown.
        /// </summary>
        private void CargaImagen()
        {
            try
            {
                odlgImgFile.CheckFileExists = true;
                odlgImgFile.CheckPathExists = true;
                odlgImgFile.DefaultExt = "jpg";
                odlgImgFile.DereferenceLinks = true;
                odlgImgFile.Filter = "Archivos JPG (*.jpg)|*.jpg| Todos los Archivos|*.*";
                odlgImgFile.Multiselect = false;
                odlgImgFile.RestoreDirectory = true;
                odlgImgFile.ShowHelp = true;
                odlgImgFile.ShowReadOnly = false;
                odlgImgFile.Title = "Seleccione un archivo para abrir";
                odlgImgFile.ValidateNames = true;

                if (odlgImgFile.ShowDialog() == DialogResult.OK)
                {
                    // The picture box loads the preview from the path; the bytes saved come from a
                    // separate read of the same file.
                    pctImagen.ImageLocation = odlgImgFile.FileName;
                    pctImagen.Load();

                    FileStream fsBLOBFile = new FileStream(odlgImgFile.FileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fsBLOBFile);
                    // The length is cast to int, so the whole file is read in a single call.
                    Imagen = br.ReadBytes((int)fsBLOBFile.Length);
                    br.Close();
                    fsBLOBFile.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Events

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCargarImagen_Click(object sender, EventArgs e)
        {
            try
            {
                CargaImagen();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// btnGuardar has DialogResult None, so a click alone never closes the form; the handler
        /// decides.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // txtx is passed before txty; Convert.ToInt32 rounds the decimal Monto to the
                // nearest integer with ties to even, so 2.5 gives 2.
                DetalleFormatoDocumento.Get().Agregar(FormatoDocumentoId, Imagen,
                    Convert.ToInt32(txtx.Monto), Convert.ToInt32(txty.Monto));
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container holds the two numeric boxes, which were built with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pctImagen = new Controles.PictureBox();
            btnGuardar = new Controles.Button();
            btnCargarImagen = new Controles.Button();
            btnCancelar = new Controles.Button();
            odlgImgFile = new OpenFileDialog();
            label3 = new Controles.Label();
            txty = new Controles.NumericBox(components);
            txtx = new Controles.NumericBox(components);
            label6 = new Controles.Label();
            ((System.ComponentModel.ISupportInitialize)pctImagen).BeginInit();
            SuspendLayout();
            // 
            // pctImagen
            // 
            pctImagen.BackColor = Color.White;
            pctImagen.BorderStyle = BorderStyle.FixedSingle;
            pctImagen.Location = new Point(2, 4);
            pctImagen.Name = "pctImagen";
            pctImagen.Size = new Size(500, 250);
            pctImagen.SizeMode = PictureBoxSizeMode.Zoom;
            pctImagen.TabIndex = 0;
            pctImagen.TabStop = false;
            // 
            // btnGuardar
            // 
            btnGuardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnGuardar.DialogResult = DialogResult.None;
            btnGuardar.Image = Properties.Resources.Diskette16;
            btnGuardar.ImagePadding = 2;
            btnGuardar.Location = new Point(333, 307);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(80, 25);
            btnGuardar.TabIndex = 1;
            btnGuardar.Text = "&Guardar";
            btnGuardar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += btnGuardar_Click;
            // 
            // btnCargarImagen
            // 
            btnCargarImagen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnCargarImagen.Image = Properties.Resources.Lupa;
            btnCargarImagen.ImagePadding = 2;
            btnCargarImagen.Location = new Point(6, 310);
            btnCargarImagen.Name = "btnCargarImagen";
            btnCargarImagen.Size = new Size(125, 25);
            btnCargarImagen.TabIndex = 2;
            btnCargarImagen.Text = "&Buscar Imagen";
            btnCargarImagen.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCargarImagen.UseVisualStyleBackColor = true;
            btnCargarImagen.Click += btnCargarImagen_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancelar.DialogResult = DialogResult.Cancel;
            btnCancelar.ImagePadding = 2;
            btnCancelar.Location = new Point(419, 307);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(80, 25);
            btnCancelar.TabIndex = 3;
            btnCancelar.Text = "&Cancelar";
            btnCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new Point(294, 274);
            label3.Name = "label3";
            label3.Size = new Size(64, 13);
            label3.TabIndex = 26;
            label3.Text = "Ancho (cm):";
            // 
            // txty
            // 
            txty.AllowNegative = true;
            txty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txty.AutoSelectText = true;
            txty.AutoTab = true;
            txty.BorderColor = SystemColors.ControlDark;
            txty.EnterFocusColor = Color.White;
            txty.LeaveFocusColor = Color.White;
            txty.Location = new Point(361, 271);
            txty.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            txty.Name = "txty";
            txty.NumericPrecision = 50;
            txty.NumericScaleOnFocus = 0;
            txty.NumericScaleOnLostFocus = 0;
            txty.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txty.Size = new Size(39, 20);
            txty.TabIndex = 24;
            txty.Text = "0";
            txty.TextAlign = HorizontalAlignment.Right;
            txty.ZeroIsValid = true;
            // 
            // txtx
            // 
            txtx.AllowNegative = true;
            txtx.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtx.AutoSelectText = true;
            txtx.AutoTab = true;
            txtx.BorderColor = SystemColors.ControlDark;
            txtx.EnterFocusColor = Color.White;
            txtx.LeaveFocusColor = Color.White;
            txtx.Location = new Point(460, 271);
            txtx.Monto = new decimal(new int[] { 0, 0, 0, 0 });
            txtx.Name = "txtx";
            txtx.NumericPrecision = 50;
            txtx.NumericScaleOnFocus = 0;
            txtx.NumericScaleOnLostFocus = 0;
            txtx.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtx.Size = new Size(39, 20);
            txtx.TabIndex = 23;
            txtx.Text = "0";
            txtx.TextAlign = HorizontalAlignment.Right;
            txtx.ZeroIsValid = true;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Location = new Point(406, 274);
            label6.Name = "label6";
            label6.Size = new Size(51, 13);
            label6.TabIndex = 25;
            label6.Text = "Alto (cm):";
            // 
            // frmEdicionImagenDetalleFormatoDocumento
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(505, 340);
            Controls.Add(label3);
            Controls.Add(txty);
            Controls.Add(txtx);
            Controls.Add(label6);
            Controls.Add(btnCancelar);
            Controls.Add(btnCargarImagen);
            Controls.Add(btnGuardar);
            Controls.Add(pctImagen);
            Name = "frmEdicionImagenDetalleFormatoDocumento";
            Text = "Edición de Imagen";
            ((System.ComponentModel.ISupportInitialize)pctImagen).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
