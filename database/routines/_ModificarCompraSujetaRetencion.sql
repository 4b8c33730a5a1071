CREATE PROCEDURE `_ModificarCompraSujetaRetencion`(IN _Anio INT, IN _Mes INT)
BEGIN
    -- The purchases of the year (and month; 0 is the whole year) with no withholding applicability
    -- get it: subject ('S') when a withholding voucher refers to them, else not subject ('N').
    UPDATE Compra c SET c.SujetaRetencion = IF(EXISTS (SELECT 1 FROM RetencionImpuesto_Compra r WHERE r.CompraId = c.CompraId), 'S', 'N')
    WHERE c.SujetaRetencion NOT IN ('S', 'N') AND YEAR(c.FechaEmision) = _Anio AND (_Mes = 0 OR MONTH(c.FechaEmision) = _Mes);
END
