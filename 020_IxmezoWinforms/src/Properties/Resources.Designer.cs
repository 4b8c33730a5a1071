namespace Ixmezo.Winforms.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pandora.Winforms.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap Actualizar {
            get {
                object obj = ResourceManager.GetObject("Actualizar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Alineacion_Derecha {
            get {
                object obj = ResourceManager.GetObject("Alineacion_Derecha", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Alineacion_Izquierda {
            get {
                object obj = ResourceManager.GetObject("Alineacion_Izquierda", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap C_Cyan {
            get {
                object obj = ResourceManager.GetObject("C_Cyan", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap C_Gray {
            get {
                object obj = ResourceManager.GetObject("C_Gray", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap C_Green {
            get {
                object obj = ResourceManager.GetObject("C_Green", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap C_Yellow {
            get {
                object obj = ResourceManager.GetObject("C_Yellow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Calendario {
            get {
                object obj = ResourceManager.GetObject("Calendario", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Cuadricula_Gris {
            get {
                object obj = ResourceManager.GetObject("Cuadricula_Gris", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Deseleccionado {
            get {
                object obj = ResourceManager.GetObject("Deseleccionado", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Diskette16 {
            get {
                object obj = ResourceManager.GetObject("Diskette16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Diskette32 {
            get {
                object obj = ResourceManager.GetObject("Diskette32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Documento_Anulado {
            get {
                object obj = ResourceManager.GetObject("Documento_Anulado", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Documento_Editado {
            get {
                object obj = ResourceManager.GetObject("Documento_Editado", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Documento_Restaurado {
            get {
                object obj = ResourceManager.GetObject("Documento_Restaurado", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap E_Cyan {
            get {
                object obj = ResourceManager.GetObject("E_Cyan", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap E_Gray {
            get {
                object obj = ResourceManager.GetObject("E_Gray", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap E_Green {
            get {
                object obj = ResourceManager.GetObject("E_Green", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap E_Yellow {
            get {
                object obj = ResourceManager.GetObject("E_Yellow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Equis_roja {
            get {
                object obj = ResourceManager.GetObject("Equis_roja", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Estrella_Amarilla {
            get {
                object obj = ResourceManager.GetObject("Estrella_Amarilla", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Flecha_Abajo {
            get {
                object obj = ResourceManager.GetObject("Flecha_Abajo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Flecha_Anterior_Roja {
            get {
                object obj = ResourceManager.GetObject("Flecha_Anterior_Roja", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Flecha_Anterior_Verde {
            get {
                object obj = ResourceManager.GetObject("Flecha_Anterior_Verde", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Flecha_Arriba {
            get {
                object obj = ResourceManager.GetObject("Flecha_Arriba", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Flecha_Siguiente_Roja {
            get {
                object obj = ResourceManager.GetObject("Flecha_Siguiente_Roja", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Flecha_Siguiente_Verde {
            get {
                object obj = ResourceManager.GetObject("Flecha_Siguiente_Verde", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Icon iconoBk {
            get {
                object obj = ResourceManager.GetObject("iconoBk", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon iconoCc {
            get {
                object obj = ResourceManager.GetObject("iconoCc", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon iconoCo {
            get {
                object obj = ResourceManager.GetObject("iconoCo", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap IconoCo16 {
            get {
                object obj = ResourceManager.GetObject("IconoCo16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Icon iconoCp {
            get {
                object obj = ResourceManager.GetObject("iconoCp", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon iconoCt {
            get {
                object obj = ResourceManager.GetObject("iconoCt", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon iconoIn {
            get {
                object obj = ResourceManager.GetObject("iconoIn", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon iconoLb {
            get {
                object obj = ResourceManager.GetObject("iconoLb", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon iconoLc {
            get {
                object obj = ResourceManager.GetObject("iconoLc", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon iconoPc {
            get {
                object obj = ResourceManager.GetObject("iconoPc", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon iconoPe {
            get {
                object obj = ResourceManager.GetObject("iconoPe", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon iconoPv {
            get {
                object obj = ResourceManager.GetObject("iconoPv", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon iconoRe {
            get {
                object obj = ResourceManager.GetObject("iconoRe", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon iconoVt {
            get {
                object obj = ResourceManager.GetObject("iconoVt", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Impresora {
            get {
                object obj = ResourceManager.GetObject("Impresora", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Industria {
            get {
                object obj = ResourceManager.GetObject("Industria", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Industria_Naranaj {
            get {
                object obj = ResourceManager.GetObject("Industria_Naranaj", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Listado {
            get {
                object obj = ResourceManager.GetObject("Listado", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Listado1 {
            get {
                object obj = ResourceManager.GetObject("Listado1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Llave {
            get {
                object obj = ResourceManager.GetObject("Llave", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Lupa {
            get {
                object obj = ResourceManager.GetObject("Lupa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Opciones {
            get {
                object obj = ResourceManager.GetObject("Opciones", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Pagina_Banca_Lupa {
            get {
                object obj = ResourceManager.GetObject("Pagina_Banca_Lupa", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Pagina_Banca_Lupa1 {
            get {
                object obj = ResourceManager.GetObject("Pagina_Banca_Lupa1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Pagina_Blanca {
            get {
                object obj = ResourceManager.GetObject("Pagina_Blanca", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Pagina_Blanca_Texto {
            get {
                object obj = ResourceManager.GetObject("Pagina_Blanca_Texto", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PC_Offline {
            get {
                object obj = ResourceManager.GetObject("PC_Offline", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PC_Online {
            get {
                object obj = ResourceManager.GetObject("PC_Online", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Rayo_Rojo {
            get {
                object obj = ResourceManager.GetObject("Rayo_Rojo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Rayo_Verde {
            get {
                object obj = ResourceManager.GetObject("Rayo_Verde", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Reloj_Rojo {
            get {
                object obj = ResourceManager.GetObject("Reloj_Rojo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Reloj_Verde {
            get {
                object obj = ResourceManager.GetObject("Reloj_Verde", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Respaldo_BaseDatos {
            get {
                object obj = ResourceManager.GetObject("Respaldo_BaseDatos", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Seleccionado {
            get {
                object obj = ResourceManager.GetObject("Seleccionado", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap V_Cyan {
            get {
                object obj = ResourceManager.GetObject("V_Cyan", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap V_Gray {
            get {
                object obj = ResourceManager.GetObject("V_Gray", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap V_Green {
            get {
                object obj = ResourceManager.GetObject("V_Green", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap V_Yellow {
            get {
                object obj = ResourceManager.GetObject("V_Yellow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap warning32 {
            get {
                object obj = ResourceManager.GetObject("warning32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
