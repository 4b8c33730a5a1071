CREATE PROCEDURE `spLibroBancoConsultarComprobantesPorDocumentoPorEstadoPorNumDoc`(IN _CuentaCorrienteId INT, IN _DocumentoId INT, IN _EstadoDocumentoId INT, IN _Numero VARCHAR(250))
BEGIN
    -- The movements of a bank account: the balance after each (the account's opening balance plus debits less
    -- credits of the movements not annulled up to it) and before it. Here those with one document number, of one document and state (0: any).
    SELECT l.LibroBancoId, IFNULL((SELECT MAX(dl.LibroCajaId) FROM LibroBanco_DetalleLibroCaja r INNER JOIN DetalleLibroCaja dl ON dl.DetalleLibroCajaId = r.DetalleLibroCajaId
           WHERE r.LibroBancoId = l.LibroBancoId), 0) AS LibroCajaId, l.DocumentoId, CONCAT(l.Serie, '-', l.Numero) AS SerieNumero, l.Serie, l.Numero, l.NumeroDocumento,
           CONCAT(l.Serie, '-', l.Numero) AS NumeroComprobante, l.Fecha, l.FechaEmision, l.FechaVencimiento, IFNULL(d.Nombre, '') AS NombreDocumento,
           IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero, IFNULL(l.Concepto, '') AS Concepto, l.Referencia, l.Debe, l.Haber, l.Monto,
           l.Conciliado + 0 AS Conciliado, l.FechaEmision AS FechaComprobante, l.FechaConciliado, s.SaldoActual - (l.Debe - l.Haber) AS SaldoAnterior, s.SaldoActual, 0 AS Seleccionado
    FROM LibroBanco l
    INNER JOIN (SELECT x.LibroBancoId, cc.SaldoInicial + (SELECT IFNULL(SUM(y.Debe - y.Haber), 0) FROM LibroBanco y WHERE y.CuentaCorrienteId = x.CuentaCorrienteId
                    AND y.EstadoDocumentoId <> 3 AND (y.FechaEmision < x.FechaEmision OR (y.FechaEmision = x.FechaEmision AND y.LibroBancoId <= x.LibroBancoId))) AS SaldoActual
                FROM LibroBanco x INNER JOIN CuentaCorriente cc ON cc.CuentaCorrienteId = x.CuentaCorrienteId WHERE x.CuentaCorrienteId = _CuentaCorrienteId) s ON s.LibroBancoId = l.LibroBancoId
    LEFT JOIN Documento d ON d.DocumentoId = l.DocumentoId
    LEFT JOIN Tercero t ON t.TerceroId = l.TerceroId
    WHERE l.CuentaCorrienteId = _CuentaCorrienteId AND l.NumeroDocumento = _Numero
      AND (_DocumentoId = 0 OR l.DocumentoId = _DocumentoId) AND (_EstadoDocumentoId = 0 OR l.EstadoDocumentoId = _EstadoDocumentoId)
    ORDER BY l.FechaEmision, l.LibroBancoId;
END
