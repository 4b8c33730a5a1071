/*
 * Reads the companies a weighing may belong to from EmpresasPesoBascula.xml in the current working
 * directory and turns each row of its Empresa table into an Empresa. The list is bound to the
 * inherited grid, and the row whose database or identification equals the passed name becomes
 * current. A missing file or column goes to a message box, and the form keeps whatever was loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// Picks the company a weighing is for among those of EmpresasPesoBascula.xml (identification,
    /// name and database of each); the one the scale names starts selected. ValReturn is the Empresa
    /// chosen, _Empresas all of them.
    /// </summary>
    public class frmConsultaEmpresasBascula : frmConsultarEmpresas
    {
        public List<Empresa> _Empresas = new List<Empresa>();

        public frmConsultaEmpresasBascula(string empresaSeleccionada)
        {
            try
            {
                DataSet dataSet = new DataSet();
                dataSet.ReadXml(Path.Combine(Directory.GetCurrentDirectory(), "EmpresasPesoBascula.xml"));
                foreach (DataRow fila in dataSet.Tables["Empresa"].Rows)
                {
                    // Ids follow load order: the first row gets 0, the second 1, and so on.
                    _Empresas.Add(new Empresa
                    {
                        EmpresaId = _Empresas.Count,
                        Identificacion = fila["Identificacion"].ToString(),
                        RazonSocial = fila["Nombre"].ToString(),
                        NombreComercial = fila["Nombre"].ToString(),
                        BaseDatos = fila["Basedatos"].ToString()
                    });
                }
                grdEmpresas.DataSource = _Empresas;
                // With no match the grid keeps its default current cell; with several matches the
                // last one wins.
                foreach (DataGridViewRow fila in grdEmpresas.Rows)
                    if (((Empresa)fila.DataBoundItem).BaseDatos == empresaSeleccionada || ((Empresa)fila.DataBoundItem).Identificacion == empresaSeleccionada)
                        grdEmpresas.CurrentCell = fila.Cells[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
