CREATE PROCEDURE `spProductoPorEstablecimientoConsultarPorProducto`(IN _ProductoId INT)
BEGIN
    SELECT e.EstablecimientoId, e.EmpresaId, e.Codigo, e.NombreComercial, e.Numero, e.Direccion,
           e.Telefonos, e.Email, e.Ciudad, e.NombreComercialExtendido, e.ActividadesEconomicas, e.FechaInicio,
           e.FechaCierre, e.FechaReinicio, e.Estado, e.ComprobantesElectronicos, e.Notas
    FROM Establecimiento e
    WHERE e.EstablecimientoId IN (SELECT pe.EstablecimientoId FROM Producto_Establecimiento pe WHERE pe.ProductoId = _ProductoId)
    ORDER BY e.Codigo;
END
