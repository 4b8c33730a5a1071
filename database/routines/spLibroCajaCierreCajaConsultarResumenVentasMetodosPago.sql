CREATE PROCEDURE `spLibroCajaCierreCajaConsultarResumenVentasMetodosPago`(IN _PerfilId INT, IN _UsuarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT m.MetodoPagoId, m.Nombre AS NombreMetodoPago, SUM(d.Monto) AS Monto, COUNT(DISTINCT v.VentaId) AS Total
    FROM DetalleMetodoPagoVenta d INNER JOIN Venta v ON v.VentaId = d.VentaId INNER JOIN MetodoPago m ON m.MetodoPagoId = d.MetodoPagoId
    WHERE v.UsuarioId = _UsuarioId AND v.Fecha BETWEEN _FechaDesde AND _FechaHasta AND v.EstadoDocumentoId <> 3
    GROUP BY m.MetodoPagoId, m.Nombre ORDER BY m.MetodoPagoId;
END
