CREATE PROCEDURE `spDetalleChequeLibroCajaEliminar`(IN _DetalleLibroCajaId INT)
BEGIN
    DELETE FROM DetalleChequeLibroCaja WHERE DetalleLibroCajaDetalleId = _DetalleLibroCajaId;
END
