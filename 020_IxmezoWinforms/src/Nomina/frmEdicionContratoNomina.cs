/*
 * Declares the state of a partial form class derived from Edicion. The state is a public Modo
 * value plus the controls the form edits: combo boxes for choosing related records, date and
 * numeric boxes for contract values, a notes box, and a long run of five-control groups, each made
 * of a label, a remove button, a name text box, a search button and a code text box. No field here
 * has an initializer, so every control field stays null and Modo holds its type's default until
 * some code assigns them. Controls must be created before any method reads their values.
 */
using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;

using Ixmezo.Entidades;
using Ixmezo.Utilitarios;


namespace Ixmezo.Winforms.Nomina {
    public partial class frmEdicionContratoNomina : Edicion {
        /// <summary>
        /// Public and writable by any caller, with no initializer here, so it holds default(Modo)
        /// until a caller or the form's own code sets it; code that branches on it sees that
        /// default if nothing assigns it first.
        /// </summary>
        public Modo Modo;

        /// <summary>
        /// The two action buttons, like every field from here down, are declared without creation;
        /// they are null until assigned.
        /// </summary>
        private Button btnGuardar;
        private Button btnCancelar;
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        /// <summary>
        /// These five combo boxes name Ixmezo.Winforms.Controles.ComboBox explicitly, which fixes
        /// their type to that namespace whatever other ComboBox types are in scope.
        /// </summary>
        private Ixmezo.Winforms.Controles.ComboBox cboEmpleados;
        private Ixmezo.Winforms.Controles.ComboBox cboTiposContratoNomina;
        private Ixmezo.Winforms.Controles.ComboBox cboHorariosNomina;
        private Ixmezo.Winforms.Controles.ComboBox cboCargosNomina;
        private Ixmezo.Winforms.Controles.ComboBox cboDepartamentosNomina;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Ixmezo.Winforms.Controles.ComboBox cboActivo;
        private Label label11;
        /// <summary>
        /// The date and numeric value controls are public, unlike the combo boxes, so code outside
        /// the form can read or fill them directly.
        /// </summary>
        public DateBox txtFechaEmision;
        private Label label13;
        public DateBox txtFechaDesde;
        private Label label14;
        public DateBox txtFechaHasta;
        private Label label15;
        public NumericBox txtAnticipo;
        private Label label16;
        public NumericBox txtSueldo;
        private Label label17;
        public NumericBox txtSalario;
        private Label label18;
        public NumericBox txtBono;
        private Label label19;
        public NumericBox txtComisiones;
        private Label label20;
        /// <summary>
        /// The unqualified ComboBox fields resolve through the using directives in effect, so which
        /// type they are follows from those usings rather than from this line.
        /// </summary>
        private ComboBox cboDecimoTercerSueldo;
        private Label label21;
        private Label label22;
        private Label label4;
        public NumericBox txtFondoDeReserva;
        private Label label23;
        private ComboBox cboTipoFondoReserva;
        private Label label24;
        private ComboBox cboVacaciones;
        private Label label25;
        public NumericBox txtLuch;
        private Label label26;
        private ComboBox cboTipoFalta;
        private Label label27;
        public NumericBox txtPorcentajeAportacionIESS;
        private Label label28;
        public NumericBox txtValorFalta;
        private Label label29;
        public NumericBox txtPorcentajeAportePatronalESS;
        private Label label30;
        public NumericBox txtNumeroArchivoAsistencia;
        private ComboBox cboDecimoCuartoSueldo;
        private ComboBox cboSalarioDigno;
        /// <summary>
        /// Public like the value boxes, so outside code can also read or set the notes.
        /// </summary>
        public TextBox txtNotas;
        private Label label3;
        /// <summary>
        /// Paired with lblNumero; as a NumericBox it is typed apart from the free-text txtNotas
        /// above.
        /// </summary>
        public NumericBox txtNumero;
        private Label lblNumero;
        private Label label12;
        public NumericBox txtTiempoLunch;
        /// <summary>
        /// Second pair of buttons, next to the combo boxes; nothing in this part ties them to a
        /// particular combo box.
        /// </summary>
        private Button btnModificarTercero;
        private Button btnAgregarTercero;
        /// <summary>
        /// Two tab pages, with no code in this part to assign the declared controls to either page.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        /// <summary>
        /// From here on, each group repeats Quitar button, Nombre text box, Buscar button, Codigo
        /// text box and a label, with the same suffix on the button and text-box names so the parts
        /// of one group can be matched by name.
        /// </summary>
        private Label label31;
        private Button btnQuitar_Cuenta_Contable_Nomina_Aporte_Patronal;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Aporte_Patronal;
        private Button btnBuscar_Cuenta_Contable_Nomina_Aporte_Patronal;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Aporte_Patronal;
        private Label label220;
        private Button btnQuitar_Cuenta_Contable_Nomina_Pasivo_Vacaciones;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Pasivo_Vacaciones;
        private Button btnBuscar_Cuenta_Contable_Nomina_Pasivo_Vacaciones;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Pasivo_Vacaciones;
        private Label label212;
        private Button btnQuitar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva;
        private Button btnBuscar_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Pasivo_Fondos_Reserva;
        private Label label213;
        private Button btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo;
        private Button btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Cuarto_Sueldo;
        private Label label214;
        private Button btnQuitar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo;
        private Button btnBuscar_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Pasivo_Decimo_Tercer_Sueldo;
        private Label label215;
        private Button btnQuitar_Cuenta_Contable_Nomina_Gasto_Vacaciones;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Gasto_Vacaciones;
        private Button btnBuscar_Cuenta_Contable_Nomina_Gasto_Vacaciones;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Gasto_Vacaciones;
        private Label label216;
        private Button btnQuitar_Cuenta_Contable_Nomina_Pasivo_Sueldo;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Pasivo_Sueldo;
        private Button btnBuscar_Cuenta_Contable_Nomina_Pasivo_Sueldo;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Pasivo_Sueldo;
        private Label label217;
        private Button btnQuitar_Cuenta_Contable_Nomina_Prestamos_Quirografarios;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Prestamos_Quirografarios;
        private Button btnBuscar_Cuenta_Contable_Nomina_Prestamos_Quirografarios;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Prestamos_Quirografarios;
        private Label label218;
        private Button btnQuitar_Cuenta_Contable_Nomina_Retenciones;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Retenciones;
        private Button btnBuscar_Cuenta_Contable_Nomina_Retenciones;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Retenciones;
        private Label label219;
        private Button btnQuitar_Cuenta_Contable_Nomina_Aporte_Personal;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Aporte_Personal;
        private Button btnBuscar_Cuenta_Contable_Nomina_Aporte_Personal;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Aporte_Personal;
        private Label label211;
        private Button btnQuitar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva;
        private Button btnBuscar_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Gasto_Fondos_Reserva;
        private Label label209;
        private Button btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo;
        private Button btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Cuarto_Sueldo;
        private Label label208;
        private Button btnQuitar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo;
        private Button btnBuscar_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Gasto_Decimo_Tercer_Sueldo;
        private Label label207;
        /// <summary>
        /// In this group only the Buscar button and the two text boxes carry the _Horas_Extras
        /// suffix; the remove button is plainly btnQuitar, so search by the suffix does not find
        /// it.
        /// </summary>
        private Button btnQuitar;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Horas_Extras;
        private Button btnBuscar_Cuenta_Contable_Nomina_Horas_Extras;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Horas_Extras;
        private Label label206;
        private Button btnQuitar_Cuenta_Contable_Nomina_Bonificaciones;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Bonificaciones;
        private Button btnBuscar_Cuenta_Contable_Nomina_Bonificaciones;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Bonificaciones;
        private Label label205;
        private Button btnQuitar_Cuenta_Contable_Nomina_Gasto_Sueldo;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Gasto_Sueldo;
        private Button btnBuscar_Cuenta_Contable_Nomina_Gasto_Sueldo;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Gasto_Sueldo;
        private Label label204;
        /// <summary>
        /// This group's remove button is spelled with the prefix bnt and a double underscore; code
        /// or designer wiring that refers to it must use that exact name.
        /// </summary>
        private Button bntQuitar__Cuenta_Contable_Nomina_Anticipo_Sueldo;
        private TextBox txtNombre_Cuenta_Contable_Nomina_Anticipo_Sueldo;
        private Button btnBuscar_Cuenta_Contable_Nomina_Anticipo_Sueldo;
        private TextBox txtCodigo_Cuenta_Contable_Nomina_Anticipo_Sueldo;
        /// <summary>
        /// Last label of the run; like the others it has no shown text, so what it captions depends
        /// on code that sets its properties.
        /// </summary>
        private Label label196;
    }
}
