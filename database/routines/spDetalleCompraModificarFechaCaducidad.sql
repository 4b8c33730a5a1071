CREATE PROCEDURE `spDetalleCompraModificarFechaCaducidad`(IN _DetalleCompraId INT, IN _Cantidad DATETIME)
BEGIN
    UPDATE DetalleCompra SET FechaCaducidad = _Cantidad WHERE DetalleCompraId = _DetalleCompraId;
END
