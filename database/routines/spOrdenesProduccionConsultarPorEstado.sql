CREATE PROCEDURE `spOrdenesProduccionConsultarPorEstado`(IN _EstablecimientoId INT, IN _EstadoDocumentoId INT)
BEGIN
    SELECT o.OrdenProduccionId, o.EstadoDocumentoId, o.ProductoId, o.Fecha, o.FechaEmision, o.FechaCierre, o.FechaLiquidacion, o.Serie, o.Numero,
        CONCAT(o.Serie, '-', o.Numero) AS SerieNumero, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, IFNULL(t.Identificacion, '') AS IdentificacionTercero,
        IFNULL(t.Nombre, '') AS NombreTercero, IFNULL(e.Nombre, '') AS NombreEstadoDocumento, '' AS NombreTipoOrdenProduccion, '' AS NombreFormulaOrdenProduccion, o.Lote,
        o.Cantidad, o.CantidadProducidas, o.CantidadFormula, o.BatchesFormula, o.CostoUnitario, o.CostoUnitarioCompra, o.TotalMaterialesDirectos, o.TotalManoObraDirecta,
        o.TotalCostosIndirectos, o.Total, o.CostoUnitario AS Costo, o.Total AS _Total, 0 AS CantidadActivoBiologico, 0 AS CostoUnitarioActivoBiologico,
        0 AS TotalCostoActivoBiologico, 0 AS CostoDescarteActivoBiologico, 0 AS ValorAmortizacionActivoBiologico, 0 AS DiasEtapaActivoBiologico,
        0 AS DiaInicioEtapaActivoBiologico, '' AS EtapaActivoBiologico, '' AS NombreActivoBiologico, '' AS NombreRazaActivoBiologico, 0 AS Seleccionado
    FROM OrdenProduccion o
    INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = o.PuntoEmisionId
    INNER JOIN Producto p ON p.ProductoId = o.ProductoId
    LEFT JOIN Tercero t ON t.TerceroId = o.TerceroId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = o.EstadoDocumentoId
    WHERE pe.EstablecimientoId = _EstablecimientoId AND o.EstadoDocumentoId = _EstadoDocumentoId
    ORDER BY o.FechaEmision, o.Numero;
END
