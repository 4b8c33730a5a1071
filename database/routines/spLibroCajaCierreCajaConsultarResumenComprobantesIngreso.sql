CREATE PROCEDURE `spLibroCajaCierreCajaConsultarResumenComprobantesIngreso`(IN _PerfilId INT, IN _UsuarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The vouchers of the period and the cash they moved (their payments in cash); receipts of a sale count with the sale.
    SELECT COUNT(DISTINCT l.LibroCajaId) AS Numero, IFNULL(SUM(IF(d.MetodoPagoId = 1 AND d.Tipo <> 'CANCELACION', d.Monto, 0)), 0) AS Total
    FROM LibroCaja l LEFT JOIN DetalleLibroCaja d ON d.LibroCajaId = l.LibroCajaId
    WHERE l.UsuarioId = _UsuarioId AND l.Fecha BETWEEN _FechaDesde AND _FechaHasta AND l.EstadoDocumentoId <> 3 AND l.DocumentoId = 25
        AND NOT EXISTS (SELECT 1 FROM LibroCaja_Venta lv WHERE lv.LibroCajaId = l.LibroCajaId);
END
