// Stand-in for the StackedHeader decorator: draws the column headers of a DataGridView in rows,
// one row per part of the column names split at the dots, joining neighbouring columns that
// share the same parts above ("Suelo.pH" and "Suelo.Textura" stand under one "Suelo" header).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StackedHeader
{
    public class StackedHeaderDecorator
    {
        private readonly DataGridView grilla;

        public StackedHeaderDecorator(DataGridView grilla)
        {
            this.grilla = grilla;
            int niveles = 1;
            foreach (DataGridViewColumn columna in grilla.Columns)
                niveles = Math.Max(niveles, columna.HeaderText.Split('.').Length);
            grilla.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grilla.ColumnHeadersHeight = niveles * (grilla.Font.Height + 8);
            grilla.CellPainting += (s, e) => { if (e.RowIndex == -1 && e.ColumnIndex >= 0) e.Handled = true; };
            grilla.Paint += (s, e) => Dibujar(e.Graphics, niveles);
            grilla.Scroll += (s, e) => grilla.Invalidate();
            grilla.ColumnWidthChanged += (s, e) => grilla.Invalidate();
        }

        private void Dibujar(Graphics g, int niveles)
        {
            int alto = grilla.ColumnHeadersHeight / niveles;
            using (var fondo = new SolidBrush(grilla.ColumnHeadersDefaultCellStyle.BackColor.IsEmpty ? SystemColors.Control : grilla.ColumnHeadersDefaultCellStyle.BackColor))
            using (var formato = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < grilla.Columns.Count; i++)
                {
                    string[] partes = grilla.Columns[i].HeaderText.Split('.');
                    for (int nivel = 0; nivel < partes.Length; nivel++)
                    {
                        // A header already drawn from a column on its left that shares this part.
                        if (i > 0 && MismoGrupo(grilla.Columns[i - 1].HeaderText, partes, nivel)) continue;
                        Rectangle celda = grilla.GetCellDisplayRectangle(i, -1, false);
                        int ancho = 0;
                        for (int j = i; j < grilla.Columns.Count && (j == i || MismoGrupo(grilla.Columns[j].HeaderText, partes, nivel)); j++)
                            ancho += grilla.GetCellDisplayRectangle(j, -1, false).Width;
                        if (ancho == 0) continue;
                        int abajo = nivel == partes.Length - 1 ? niveles - nivel : 1;
                        var caja = new Rectangle(celda.X, celda.Y + nivel * alto, ancho - 1, abajo * alto - 1);
                        g.FillRectangle(fondo, caja);
                        g.DrawRectangle(SystemPens.ControlDark, caja);
                        g.DrawString(partes[nivel], grilla.ColumnHeadersDefaultCellStyle.Font ?? grilla.Font, SystemBrushes.ControlText, caja, formato);
                    }
                }
            }
        }

        private static bool MismoGrupo(string encabezado, string[] partes, int nivel)
        {
            string[] otras = encabezado.Split('.');
            if (otras.Length <= nivel + 1 || partes.Length <= nivel + 1) return false;
            for (int k = 0; k <= nivel; k++)
                if (otras[k] != partes[k]) return false;
            return true;
        }
    }
}
