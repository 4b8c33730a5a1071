CREATE PROCEDURE `spDetalleCompraConsultar`(IN _CompraId INT)
BEGIN
    CALL spDetalleCompraConsultarPor(_CompraId, 0);
END
