CREATE PROCEDURE `spRetencionesImpuestoModificarMontoCero`(IN _RetencionImpuestoId INT, IN _RetencionRentaMontoCero VARCHAR(250))
BEGIN
    UPDATE RetencionImpuesto SET RetencionRentaMontoCero = _RetencionRentaMontoCero WHERE RetencionImpuestoId = _RetencionImpuestoId;
END
