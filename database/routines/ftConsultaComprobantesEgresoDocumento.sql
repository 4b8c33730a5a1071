CREATE PROCEDURE `ftConsultaComprobantesEgresoDocumento`(IN _CompraId INT)
BEGIN
    -- The cash vouchers not annulled that pay a purchase.
    SELECT l.LibroCajaId, l.DocumentoId, CONCAT(l.Serie, '-', l.Numero) AS SerieNumero, l.FechaEmision, l.Monto, IFNULL(l.Concepto, '') AS Concepto
    FROM LibroCaja_Compra x INNER JOIN LibroCaja l ON l.LibroCajaId = x.LibroCajaId
    WHERE x.CompraId = _CompraId AND l.EstadoDocumentoId <> 3
    ORDER BY l.FechaEmision, l.Numero;
END
