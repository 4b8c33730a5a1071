CREATE PROCEDURE `spLibroCajaContabilizarEgresos`(IN _Periodo INT)
BEGIN
    UPDATE LibroDiario d JOIN LibroDiario_LibroCaja x ON x.LibroDiarioId = d.LibroDiarioId JOIN LibroCaja l ON l.LibroCajaId = x.LibroCajaId
    SET d.Debe = l.Monto, d.Haber = l.Monto, d.Monto = l.Monto, d.FechaEmision = l.FechaEmision
    WHERE DATE_FORMAT(l.FechaEmision, '%Y%m') = _Periodo AND l.Monto < 0 OR (DATE_FORMAT(l.FechaEmision, '%Y%m') = _Periodo AND l.DocumentoId IN (SELECT DocumentoId FROM Documento WHERE Codigo LIKE 'CE%'));
END
