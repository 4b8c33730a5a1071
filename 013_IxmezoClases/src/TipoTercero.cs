namespace Ixmezo.Clases
{
    /// <summary>
    /// Role of a third party (customer, supplier, seller...) that a search or an edit form is
    /// opened for. The plural and upper-case names are the same roles under the names that other
    /// callers use.
    /// </summary>
    public enum TipoTercero
    {
        Ninguno,
        Cliente,
        Proveedor,
        Vendedor,
        Empleado,
        Transportista,
        Recaudador,
        ClienteProveedorTransportista,
        Emisor,
        Sujeto,
        Todos,

        None = Ninguno,
        Clientes = Cliente,
        CLIENTE = Cliente,
        Proveedores = Proveedor,
        PROVEEDOR = Proveedor,
        TIPOTERCERO_PROVEEDORES = Proveedor,
        Vendedores = Vendedor,
        VENDEDOR = Vendedor,
        Empleados = Empleado,
        Transportistas = Transportista,
        TodosTransportistas = Transportista,
        Recaudadores = Recaudador,
        TerceroRecaudador = Recaudador,
        TodosTerceros = Todos
    }
}
