/*
 * Shared enums for form modes and for where a purchase-line discount comes from, plus a singleton
 * DateTime that returns the current date and date-time from the data layer and formats dates for
 * MySQL through it. Because this class is named DateTime, code in this namespace must write
 * System.DateTime for the framework type, as the return types here do. Each method of the class
 * rethrows failures as NegocioException with the message only.
 */
using System;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// Many names share the values 1 to 3, so Nuevo == Agregar is true and Enum.Parse accepts any
    /// alias. However, ToString on such a value may return any of its names, and a switch cannot
    /// list two aliases of the same value as separate cases. Ninguno is 0, the default of an unset
    /// Modo.
    /// </summary>
    public enum Modo
    {
        Agregar = 1,
        Modificar = 2,
        Consultar = 3,

        // The same three modes under the other names the forms give them.
        Nuevo = Agregar, NUEVO = Agregar, AGREGAR = Agregar, Agregando = Agregar, Add = Agregar, New = Agregar,
        Adicion = Agregar, Adicionar = Agregar, Alta = Agregar, Crear = Agregar, CREAR = Agregar, Creacion = Agregar,
        Ingreso = Agregar, Ingresar = Agregar, Insertar = Agregar, Insertado = Agregar, Insercion = Agregar,
        INSERCION = Agregar, Inserccion = Agregar,
        Editar = Modificar, EDITAR = Modificar, Editando = Modificar, Edit = Modificar, Edicion = Modificar, EDICION = Modificar,
        MODIFICAR = Modificar, Modificacion = Modificar, Actualizar = Modificar, Update = Modificar,
        /// <summary>
        /// Inicio is another alias of Agregar, not a separate mode.
        /// </summary>
        Inicio = Agregar,
        Consulta = Consultar, Leer = Consultar, Buscar = Consultar, Busqueda = Consultar, Seleccionar = Consultar, Visualizacion = Consultar, Lectura = Consultar,

        // Modes of their own.
        Ninguno = 0,
        Cambiar = 4,
        Carga = 5,
        Entrada = 6,
        Salida = 7,
        Manual = 8,
        Mantenimiento = 9,
        Reimprimir = 10,
        SistemaWeb = 11,
        Atributo = 12
    };

    

    /// <summary>
    /// No member has the value 0, so a default OrigenDescuentoDetalleCompra has no name.
    /// </summary>
    public enum OrigenDescuentoDetalleCompra
    {
        Porcentaje = 1,
        Subtotal=2,
        Unitario = 3,
        SobreValorDeVenta = 4
    };

    /// <summary>
    /// The date and time of the database server, so every client works from one clock.
    /// </summary>
    public class DateTime
    {
        private DateTime()
        {
        }

        public static DateTime Get()
        {
            return Singleton<DateTime>.Instancia;
        }

        /// <summary>
        /// ProcesarExtemporaneas measures its day counts against the date returned here.
        /// </summary>
        public System.DateTime Fecha()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DateTime.Get().Fecha();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public System.DateTime FechaHora()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.DateTime.Get().FechaHora();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public string ConvertDateToFormatMySQL(System.DateTime fecha)
        {
            try
            {
                return Ixmezo.Datos.Async.BaseDatos.Get().ConvertDateToFormatMySQL(fecha);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
