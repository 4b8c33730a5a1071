CREATE PROCEDURE `spLibroCajaPorCompraAgregar`(IN _LibroCajaId INT, IN _CompraId INT)
BEGIN
    INSERT INTO LibroCaja_Compra (LibroCajaId, CompraId) VALUES (_LibroCajaId, _CompraId);
    SELECT LAST_INSERT_ID();
END
