CREATE PROCEDURE `spLibroCajaCierreCajaConsultarResumenVentasCredito`(IN _PerfilId INT, IN _UsuarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- Sales by their form of payment: a form with no days of credit is a cash sale.
    SELECT v.FormaPagoId AS MetodoPagoId, IFNULL(f.Nombre, '') AS NombreMetodoPago, SUM(v.Total) AS Monto, COUNT(*) AS Total
    FROM Venta v LEFT JOIN FormaPago f ON f.FormaPagoId = v.FormaPagoId
    WHERE v.UsuarioId = _UsuarioId AND v.Fecha BETWEEN _FechaDesde AND _FechaHasta AND v.EstadoDocumentoId <> 3 AND IFNULL(f.Dias, 0) > 0
    GROUP BY v.FormaPagoId, f.Nombre ORDER BY v.FormaPagoId;
END
