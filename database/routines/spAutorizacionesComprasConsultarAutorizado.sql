CREATE PROCEDURE `spAutorizacionesComprasConsultarAutorizado`(IN _CompraId INT)
BEGIN
    -- The authorizations a purchase received, the first one first.
    SELECT * FROM AutorizacionCompra WHERE CompraId = _CompraId AND Estado = 'AUTORIZADO' ORDER BY FechaAutorizacion, AutorizacionCompraId;
END
