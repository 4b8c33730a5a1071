CREATE PROCEDURE `spLibroCajaPorCompraConsultarPorCompra`(IN _CompraId INT)
BEGIN
    SELECT e.* FROM LibroCaja e INNER JOIN LibroCaja_Compra l ON l.LibroCajaId = e.LibroCajaId WHERE l.CompraId = _CompraId;
END
