CREATE PROCEDURE `spLibroBancoConsultarSaldo`(IN _CuentaCorrienteId INT, IN _Fecha DATETIME)
BEGIN
    -- The account's opening balance, its debits and credits (movements not annulled up to the date) and its balance.
    SELECT s.SaldoInicial, s.Creditos, s.Debitos, s.SaldoInicial + s.Debitos - s.Creditos AS Saldo
    FROM (SELECT cc.SaldoInicial, IFNULL(SUM(l.Debe), 0) AS Debitos, IFNULL(SUM(l.Haber), 0) AS Creditos
          FROM CuentaCorriente cc LEFT JOIN LibroBanco l ON l.CuentaCorrienteId = cc.CuentaCorrienteId AND l.EstadoDocumentoId <> 3 AND DATE(l.FechaEmision) <= DATE(_Fecha)
          WHERE cc.CuentaCorrienteId = _CuentaCorrienteId GROUP BY cc.CuentaCorrienteId, cc.SaldoInicial) s;
END
