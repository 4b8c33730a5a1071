CREATE PROCEDURE `spDetalleOtrosIngresosEliminar`(IN _OtrosIngresosId INT)
BEGIN
    DELETE FROM DetalleOtrosIngresos WHERE OtrosIngresosId = _OtrosIngresosId;
END
