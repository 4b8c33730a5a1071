using System;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Remisiones
{
    /// <summary>
    /// The extra data of a guide's line: the description printed for it and three free fields.
    /// Accepted, the data edited comes back in ValReturn.
    /// </summary>
    public class frmEdicionDatosAdicionalesDetalleRemision : Modal
    {
        private readonly Ixmezo.Entidades.DatoAdicionalDetalleRemision _Dato;
        private readonly Ixmezo.Winforms.Controles.TextBox[] _Campos = new Ixmezo.Winforms.Controles.TextBox[4];

        public frmEdicionDatosAdicionalesDetalleRemision(Ixmezo.Entidades.DatoAdicionalDetalleRemision dato)
        {
            _Dato = dato;
            string[] nombres = { "Descripción:", "Campo 1:", "Campo 2:", "Campo 3:" };
            string[] valores = { dato.Descripcion, dato.Campo1, dato.Campo2, dato.Campo3 };
            SuspendLayout();
            for (int i = 0; i < 4; i++)
            {
                Controls.Add(new Ixmezo.Winforms.Controles.Label { Text = nombres[i], AutoSize = true, Location = new System.Drawing.Point(9, 12 + i * 28) });
                _Campos[i] = new Ixmezo.Winforms.Controles.TextBox { Name = "txtCampo" + i, Text = valores[i], Location = new System.Drawing.Point(100, 9 + i * 28), Size = new System.Drawing.Size(360, 21) };
                Controls.Add(_Campos[i]);
            }
            // The guide's screen gives the line's name to the description before this opens, and the
            // guide stores a line's data once it has a description: none of its fields stays without text.
            _Dato.Campo1 = _Campos[1].Text;
            _Dato.Campo2 = _Campos[2].Text;
            _Dato.Campo3 = _Campos[3].Text;
            Ixmezo.Winforms.Controles.Button btnAceptar = new Ixmezo.Winforms.Controles.Button { Name = "btnAceptar", Text = "Aceptar", Location = new System.Drawing.Point(294, 124), Size = new System.Drawing.Size(80, 25) };
            Ixmezo.Winforms.Controles.Button btnCancelar = new Ixmezo.Winforms.Controles.Button { Name = "btnCancelar", Text = "Cancelar", Location = new System.Drawing.Point(380, 124), Size = new System.Drawing.Size(80, 25) };
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            btnCancelar.Click += (o, e) => Close();
            Controls.Add(btnAceptar);
            Controls.Add(btnCancelar);
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(470, 158);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Datos adicionales";
            ResumeLayout(false);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            _Dato.Descripcion = _Campos[0].Text;
            _Dato.Campo1 = _Campos[1].Text;
            _Dato.Campo2 = _Campos[2].Text;
            _Dato.Campo3 = _Campos[3].Text;
            OkReturn = true;
            ValReturn = _Dato;
            Close();
        }
    }
}
