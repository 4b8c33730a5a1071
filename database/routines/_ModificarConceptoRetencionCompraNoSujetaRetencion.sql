CREATE PROCEDURE `_ModificarConceptoRetencionCompraNoSujetaRetencion`(IN _Anio INT, IN _Mes INT)
BEGIN
    -- The income tax withholding concepts of the purchases not subject to withholding, of the year
    -- (and month; 0 is the whole year), withhold nothing.
    UPDATE ConceptoRetencionImpuestoRenta_Compra x INNER JOIN Compra c ON c.CompraId = x.CompraId SET x.Monto = 0
    WHERE c.SujetaRetencion = 'N' AND YEAR(c.FechaEmision) = _Anio AND (_Mes = 0 OR MONTH(c.FechaEmision) = _Mes);
END
