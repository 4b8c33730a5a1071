CREATE PROCEDURE `spOtrosIngresosModificarNumeracionDocumento`(IN _OtrosIngresosId INT, IN _PuntoEmisionId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    UPDATE OtrosIngresos SET PuntoEmisionId = _PuntoEmisionId, Serie = _Serie, Numero = _Numero WHERE OtrosIngresosId = _OtrosIngresosId;
END
