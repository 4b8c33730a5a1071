CREATE PROCEDURE `spOtrosEgresosModificarNumeracionDocumento`(IN _OtrosEgresosId INT, IN _PuntoEmisionId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    UPDATE OtrosEgresos SET PuntoEmisionId = _PuntoEmisionId, Serie = _Serie, Numero = _Numero WHERE OtrosEgresosId = _OtrosEgresosId;
END
