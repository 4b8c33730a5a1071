CREATE PROCEDURE `spComprasProcesarExtemporaneas`(IN _CompraId INT, IN _FechaContabilizacion DATETIME)
BEGIN
    UPDATE Compra c SET c.FechaContabilizacion = _FechaContabilizacion WHERE c.CompraId = _CompraId;
END
