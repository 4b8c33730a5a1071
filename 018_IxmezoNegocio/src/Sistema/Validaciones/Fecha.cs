namespace Ixmezo.Negocio.Sistema.Validaciones
{
    /// <summary>
    /// Checks that a date typed on a document lies in the range the database stores
    /// (1000-01-01 to 9999-12-31), which a mistyped year such as 0024 falls outside.
    /// </summary>
    public class Fecha
    {
        private Fecha()
        {
        }

        public static Fecha Get()
        {
            return Singleton<Fecha>.Instancia;
        }

        public void Validar(System.DateTime fecha)
        {
            Validar(fecha, "Error en el formato de fecha.");
        }

        public void Validar(System.DateTime fecha, string mensaje)
        {
            if (fecha.Year < 1000)
            {
                throw new NegocioException(mensaje);
            }
        }
    }
}
