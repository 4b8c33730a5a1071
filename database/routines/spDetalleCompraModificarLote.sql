CREATE PROCEDURE `spDetalleCompraModificarLote`(IN _DetalleCompraId INT, IN _Cantidad VARCHAR(250))
BEGIN
    UPDATE DetalleCompra SET Lote = _Cantidad WHERE DetalleCompraId = _DetalleCompraId;
END
