CREATE PROCEDURE `spLibroBancoPorDetalleLibroCajaEliminarPorDetalleLibroCaja`(IN _DetalleLibroCajaId INT)
BEGIN
    DELETE FROM LibroBanco_DetalleLibroCaja WHERE DetalleLibroCajaId = _DetalleLibroCajaId;
END
