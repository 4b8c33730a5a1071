CREATE PROCEDURE `spDetalleOtrosIngresosConsultarUltimoCostoPromedioPorBodega`(IN _BodegaId INT, IN _ProductoId INT)
BEGIN
    SELECT d.*, 1 AS Seleccionado FROM DetalleOtrosIngresos d
    INNER JOIN OtrosIngresos o ON o.OtrosIngresosId = d.OtrosIngresosId
    WHERE d.ProductoId = _ProductoId AND o.EstadoDocumentoId <> 3 AND o.BodegaId = _BodegaId
    ORDER BY o.FechaEmision DESC, d.DetalleOtrosIngresosId DESC LIMIT 1;
END
