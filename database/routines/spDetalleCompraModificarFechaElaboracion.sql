CREATE PROCEDURE `spDetalleCompraModificarFechaElaboracion`(IN _DetalleCompraId INT, IN _Cantidad DATETIME)
BEGIN
    UPDATE DetalleCompra SET FechaElaboracion = _Cantidad WHERE DetalleCompraId = _DetalleCompraId;
END
