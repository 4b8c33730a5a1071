CREATE PROCEDURE `spDetalleCompraModificarCantidadOptima`(IN _DetalleCompraId INT, IN _CantidadOptima DECIMAL(18,8))
BEGIN
    UPDATE DetalleCompra SET CantidadOptima = _CantidadOptima WHERE DetalleCompraId = _DetalleCompraId;
END
