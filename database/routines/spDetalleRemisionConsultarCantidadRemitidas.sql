CREATE PROCEDURE `spDetalleRemisionConsultarCantidadRemitidas`(IN _VentaId INT, IN _ProductoId INT)
BEGIN
    SELECT IFNULL(SUM(d.Cantidad), 0) FROM DetalleRemision d INNER JOIN Remision r ON r.RemisionId = d.RemisionId
    INNER JOIN Remision_Venta l ON l.RemisionId = r.RemisionId
    WHERE l.VentaId = _VentaId AND d.ProductoId = _ProductoId AND r.EstadoDocumentoId <> 3;
END
