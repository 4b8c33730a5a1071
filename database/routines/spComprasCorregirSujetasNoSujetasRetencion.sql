CREATE PROCEDURE `spComprasCorregirSujetasNoSujetasRetencion`(IN _Periodo INT)
BEGIN
    UPDATE Compra c SET c.SujetaRetencion = 'N' WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo AND c.SujetaRetencion = 'S'
    AND NOT EXISTS (SELECT 1 FROM RetencionImpuesto_Compra x WHERE x.CompraId = c.CompraId);
END
