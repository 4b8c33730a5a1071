CREATE PROCEDURE `spLibroCajaCorregirReferencia`(IN _Periodo INT)
BEGIN
    UPDATE LibroCaja l SET l.Referencia = CONCAT(l.Serie, '-', l.Numero) WHERE DATE_FORMAT(l.FechaEmision, '%Y%m') = _Periodo AND (l.Referencia IS NULL OR l.Referencia = '');
END
