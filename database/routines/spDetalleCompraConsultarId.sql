CREATE PROCEDURE `spDetalleCompraConsultarId`(IN _DetalleCompraId INT)
BEGIN
    CALL spDetalleCompraConsultarPor(0, _DetalleCompraId);
END
