CREATE PROCEDURE `spParametrosModificarRegimenRimpe`(IN _EstablecimientoId INT, IN _Concepto_Retencion_Impuesto_Renta_RimpeId INT)
BEGIN
    UPDATE Parametro SET Concepto_Retencion_Impuesto_Renta_RimpeId = _Concepto_Retencion_Impuesto_Renta_RimpeId WHERE EstablecimientoId = _EstablecimientoId;
END
