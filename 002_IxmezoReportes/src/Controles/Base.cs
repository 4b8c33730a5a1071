using System.Windows.Forms;

namespace Ixmezo.Reportes.Controles {
    /// <summary>
    /// Common base for report parameter controls. Every virtual member here returns null or does
    /// nothing, so a subclass that does not override ObtenerValor, ObtenerTexto or
    /// ObtenerNombreParametro hands null to the report.
    /// </summary>
    public class Base : UserControl {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Devuelve o establece el nombre del uso reporte restringido.
        /// </summary>
        public string Nombre { get; set; }

        /// <summary>
        /// Devuelve o establece el tipo del valor del control (String, Entero, Decimal, Fecha).
        /// </summary>
        public string Tipo { get; set; }

        /// <summary>
        /// Devuelve o establece la clase de control de una pregunta (Texto, Bool, Lista, Fecha).
        /// </summary>
        public string Control { get; set; }

        /// <summary>
        /// Indica si el usuario cambió el valor desde que se asignó.
        /// </summary>
        public bool Editado { get; set; }

        /// <summary>
        /// Este método le asigna el valor guardado al control.
        /// </summary>
        /// <param name="valor"></param>
        public virtual void AsignarValor(string valor) { }

        /// <summary>
        /// Este método devuelve el texto seleccionado para el reporte.
        /// </summary>
        /// <returns></returns>
        public virtual string ObtenerTexto() { return null; }

        /// <summary>
        /// Este método le asigna el título al parámetro.
        /// </summary>
        /// <param name="titulo"></param>
        public virtual void AsignarTitulo(string titulo) { }

        /// <summary>
        /// Este método le asigna el nombre del parámetro.
        /// </summary>
        /// <param name="nombreParametro"></param>
        public virtual void AsignarNombreParametro(string nombreParametro) { }

        /// <summary>
        /// Este método devuelve el nombre del parámetro.
        /// </summary>
        /// <returns></returns>
        public virtual string ObtenerNombreParametro() { return null; }

        /// <summary>
        /// Este método devuelve el valor seleccionado para el reporte.
        /// </summary>
        /// <returns></returns>
        public virtual object ObtenerValor() { return null; }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Owned components are released only on an explicit Dispose, never from the finalizer
            // path.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // Fecha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Fecha";
            this.Size = new System.Drawing.Size(168, 21);
            this.ResumeLayout(false);

        }
    }
}
