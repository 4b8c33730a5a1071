CREATE PROCEDURE `repLibroBancoConciliacionBancaria`(IN _CuentaCorrienteId INT, IN _Fecha DATETIME)
BEGIN
    -- The movements of the account (LibroBanco, not voided) up to the date that the bank had not
    -- reconciled by then. SaldoLibroBanco is the book balance at the date (the account's opening
    -- balance plus debits less credits), SaldoEstadoCuenta what the bank statement shows (the book
    -- balance less the pending movements), SaldoAnterior the book balance before the date's month.
    SELECT b.LibroBancoId, CAST(DATE_FORMAT(_Fecha, '%Y-%m-01') AS DATETIME) AS FechaDesde, _Fecha AS FechaHasta, b.FechaEmision,
        d.Nombre AS NombreDocumento, b.Numero, b.NumeroDocumento, b.Concepto, b.Referencia, cc.Numero AS NombreCuentaCorriente,
        s.SaldoLibroBanco, s.SaldoLibroBanco - s.Pendiente AS SaldoEstadoCuenta, b.Debe - b.Haber AS Monto, CAST(b.Conciliado AS DECIMAL(18,8)) AS Conciliado,
        s.SaldoAnterior, s.SaldoLibroBanco AS SaldoActual
    FROM LibroBanco b
    INNER JOIN CuentaCorriente cc ON cc.CuentaCorrienteId = b.CuentaCorrienteId
    INNER JOIN Documento d ON d.DocumentoId = b.DocumentoId
    INNER JOIN (SELECT cc.SaldoInicial + IFNULL(SUM(x.Debe - x.Haber), 0) AS SaldoLibroBanco,
            cc.SaldoInicial + IFNULL(SUM(CASE WHEN DATE(x.FechaEmision) < DATE_FORMAT(_Fecha, '%Y-%m-01') THEN x.Debe - x.Haber ELSE 0 END), 0) AS SaldoAnterior,
            IFNULL(SUM(CASE WHEN x.Conciliado = 0 OR x.FechaConciliado > DATE(_Fecha) THEN x.Debe - x.Haber ELSE 0 END), 0) AS Pendiente
        FROM CuentaCorriente cc
        LEFT JOIN LibroBanco x ON x.CuentaCorrienteId = cc.CuentaCorrienteId AND x.EstadoDocumentoId <> 3 AND DATE(x.FechaEmision) <= DATE(_Fecha)
        WHERE cc.CuentaCorrienteId = _CuentaCorrienteId
        GROUP BY cc.CuentaCorrienteId) s
    WHERE b.CuentaCorrienteId = _CuentaCorrienteId AND b.EstadoDocumentoId <> 3 AND DATE(b.FechaEmision) <= DATE(_Fecha)
        AND (b.Conciliado = 0 OR b.FechaConciliado > DATE(_Fecha))
    ORDER BY b.FechaEmision, b.LibroBancoId;
END
