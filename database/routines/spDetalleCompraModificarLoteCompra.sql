CREATE PROCEDURE `spDetalleCompraModificarLoteCompra`(IN _DetalleCompraId INT, IN _Cantidad VARCHAR(250))
BEGIN
    UPDATE DetalleCompra SET LoteCompra = _Cantidad WHERE DetalleCompraId = _DetalleCompraId;
END
