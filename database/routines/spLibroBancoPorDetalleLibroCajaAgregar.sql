CREATE PROCEDURE `spLibroBancoPorDetalleLibroCajaAgregar`(IN _LibroBancoId INT, IN _DetalleLibroCajaId INT)
BEGIN
    INSERT INTO LibroBanco_DetalleLibroCaja (LibroBancoId, DetalleLibroCajaId) VALUES (_LibroBancoId, _DetalleLibroCajaId);
    SELECT LAST_INSERT_ID();
END
