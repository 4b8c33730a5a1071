CREATE PROCEDURE `spLibroCajaCierreCajaConsultarResumenCuentasPorCobrarMetodosPago`(IN _PerfilId INT, IN _UsuarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The payments of the receipts that collect receivables, by payment method.
    SELECT m.MetodoPagoId, m.Nombre AS NombreMetodoPago, SUM(d.Monto) AS Monto, COUNT(DISTINCT l.LibroCajaId) AS Total
    FROM DetalleLibroCaja d INNER JOIN LibroCaja l ON l.LibroCajaId = d.LibroCajaId INNER JOIN MetodoPago m ON m.MetodoPagoId = d.MetodoPagoId
    WHERE l.UsuarioId = _UsuarioId AND l.Fecha BETWEEN _FechaDesde AND _FechaHasta AND l.EstadoDocumentoId <> 3 AND l.DocumentoId = 25
        AND d.Tipo <> 'CANCELACION' AND EXISTS (SELECT 1 FROM PagoLibroCajaCuentaPorCobrar p WHERE p.LibroCajaId = l.LibroCajaId)
    GROUP BY m.MetodoPagoId, m.Nombre ORDER BY m.MetodoPagoId;
END
