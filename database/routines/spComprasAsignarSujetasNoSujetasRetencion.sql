CREATE PROCEDURE `spComprasAsignarSujetasNoSujetasRetencion`(IN _Periodo INT)
BEGIN
    UPDATE Compra c SET c.SujetaRetencion = 'S' WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo AND c.SujetaRetencion <> 'S'
    AND EXISTS (SELECT 1 FROM RetencionImpuesto_Compra x WHERE x.CompraId = c.CompraId);
END
