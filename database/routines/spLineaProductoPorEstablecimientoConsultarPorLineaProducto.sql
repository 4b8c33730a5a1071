CREATE PROCEDURE `spLineaProductoPorEstablecimientoConsultarPorLineaProducto`(IN _LineaProductoId INT)
BEGIN
    SELECT e.EstablecimientoId, e.EmpresaId, e.Codigo, e.NombreComercial, e.Numero, e.Direccion,
           e.Telefonos, e.Email, e.Ciudad, e.NombreComercialExtendido, e.ActividadesEconomicas, e.FechaInicio,
           e.FechaCierre, e.FechaReinicio, e.Estado, e.ComprobantesElectronicos, e.Notas
    FROM Establecimiento e
    WHERE e.EstablecimientoId IN (SELECT le.EstablecimientoId FROM LineaProducto_Establecimiento le WHERE le.LineaProductoId = _LineaProductoId)
    ORDER BY e.Codigo;
END
