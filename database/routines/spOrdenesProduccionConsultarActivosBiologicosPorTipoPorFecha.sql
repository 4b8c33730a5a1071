CREATE PROCEDURE `spOrdenesProduccionConsultarActivosBiologicosPorTipoPorFecha`(IN _EstablecimientoId INT, IN _TipoOrdenProduccionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The production orders of biological assets of the establishment, of one type (0: any), issued between the two dates,
    -- with their asset, breed and stages.
    SELECT o.OrdenProduccionId, o.EstadoDocumentoId, o.ProductoId, o.Fecha, o.FechaEmision, o.FechaCierre, o.FechaLiquidacion, o.Serie, o.Numero,
        CONCAT(o.Serie, '-', o.Numero) AS SerieNumero, p.Codigo AS CodigoProducto, p.Nombre AS NombreProducto, IFNULL(t.Identificacion, '') AS IdentificacionTercero,
        IFNULL(t.Nombre, '') AS NombreTercero, IFNULL(e.Nombre, '') AS NombreEstadoDocumento, IFNULL(tp.Nombre, '') AS NombreTipoOrdenProduccion, '' AS NombreFormulaOrdenProduccion, o.Lote,
        o.Cantidad, o.CantidadProducidas, o.CantidadFormula, o.BatchesFormula, o.CostoUnitario, o.CostoUnitarioCompra, o.TotalMaterialesDirectos, o.TotalManoObraDirecta,
        o.TotalCostosIndirectos, o.Total, o.CostoUnitario AS Costo, o.Total AS _Total, IFNULL(a.Cantidad, 0) AS CantidadActivoBiologico, IFNULL(a.CostoUnitario, 0) AS CostoUnitarioActivoBiologico,
        IFNULL(a.TotalCosto, 0) AS TotalCostoActivoBiologico, IFNULL(a.CostoDescarte, 0) AS CostoDescarteActivoBiologico, IFNULL(a.ValorAmortizacion, 0) AS ValorAmortizacionActivoBiologico,
        IFNULL(a.DiasEtapas, 0) AS DiasEtapaActivoBiologico, IFNULL(a.DiaInicioEtapas, 0) AS DiaInicioEtapaActivoBiologico,
        IFNULL((SELECT GROUP_CONCAT(ea.Nombre ORDER BY eo.DiaInicioEtapa SEPARATOR ', ') FROM EtapaActivoBiologico_OrdenProduccion eo
                INNER JOIN EtapaActivoBiologico ea ON ea.EtapaActivoBiologicoId = eo.EtapaActivoBiologicoId WHERE eo.OrdenProduccionId = o.OrdenProduccionId), '') AS EtapaActivoBiologico,
        IFNULL(ab.Nombre, '') AS NombreActivoBiologico, IFNULL(r.Nombre, '') AS NombreRazaActivoBiologico, 0 AS Seleccionado
    FROM OrdenProduccion o
    INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = o.PuntoEmisionId
    INNER JOIN Producto p ON p.ProductoId = o.ProductoId
    LEFT JOIN TipoOrdenProduccion tp ON tp.TipoOrdenProduccionId = o.TipoOrdenProduccionId
    LEFT JOIN Tercero t ON t.TerceroId = o.TerceroId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = o.EstadoDocumentoId
    LEFT JOIN ActivoBiologico_OrdenProduccion a ON a.OrdenProduccionId = o.OrdenProduccionId
    LEFT JOIN ActivoBiologico ab ON ab.ActivoBiologicoId = a.ActivoBiologicoId
    LEFT JOIN Raza r ON r.RazaId = a.RazaId
    WHERE pe.EstablecimientoId = _EstablecimientoId AND o.ActivoBiologico = 'S' AND (_TipoOrdenProduccionId = 0 OR o.TipoOrdenProduccionId = _TipoOrdenProduccionId)
      AND DATE(o.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY o.FechaEmision, o.Numero;
END
