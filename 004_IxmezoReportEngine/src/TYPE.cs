/*
 * Column data types; Report translates each into the viewer engine's equivalent TYPE.
 */
namespace Ixmezo.ReportEngine
{
    public enum TYPE
    {
        AUTOMATICO = 0,
        CADENA = 1,
        DECIMAL = 2,
        ENTERO = 3,
        FECHA = 4
    }
}
