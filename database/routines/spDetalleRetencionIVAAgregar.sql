CREATE PROCEDURE `spDetalleRetencionIVAAgregar`(IN _RetencionImpuestoId INT, IN _PorcentajeRetencionIVAId INT, IN _Monto DECIMAL(20,8), IN _Porcentaje DECIMAL(20,8), IN _Valor DECIMAL(20,8))
BEGIN
    INSERT INTO DetalleRetencionIVA (RetencionImpuestoId, PorcentajeRetencionIVAId, Monto, Porcentaje, Valor)
    VALUES (_RetencionImpuestoId, _PorcentajeRetencionIVAId, _Monto, _Porcentaje, _Valor);
    SELECT LAST_INSERT_ID();
END
