CREATE PROCEDURE `spLibroBancoConsultarSaldoConciliado`(IN _CuentaCorrienteId INT, IN _Fecha DATETIME)
BEGIN
    -- The account's opening balance, its debits and credits reconciled by the date and its reconciled balance.
    SELECT s.SaldoInicial, s.Creditos, s.Debitos, s.SaldoInicial + s.Debitos - s.Creditos AS Saldo
    FROM (SELECT cc.SaldoInicial, IFNULL(SUM(l.Debe), 0) AS Debitos, IFNULL(SUM(l.Haber), 0) AS Creditos
          FROM CuentaCorriente cc LEFT JOIN LibroBanco l ON l.CuentaCorrienteId = cc.CuentaCorrienteId AND l.EstadoDocumentoId <> 3 AND l.Conciliado = 1
               AND l.FechaConciliado <= DATE(_Fecha)
          WHERE cc.CuentaCorrienteId = _CuentaCorrienteId GROUP BY cc.CuentaCorrienteId, cc.SaldoInicial) s;
END
