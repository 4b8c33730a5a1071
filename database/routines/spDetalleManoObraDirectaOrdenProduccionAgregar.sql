CREATE PROCEDURE `spDetalleManoObraDirectaOrdenProduccionAgregar`(IN _OrdenProduccionId INT, IN _LibroDiarioId INT, IN _FechaEmision DATETIME, IN _Total DECIMAL(18,8))
BEGIN
    INSERT INTO DetalleManoObraDirectaOrdenProduccion (OrdenProduccionId, LibroDiarioId, Fecha, FechaEmision, Monto) VALUES (_OrdenProduccionId, _LibroDiarioId, NOW(), _FechaEmision, _Total);
    SELECT LAST_INSERT_ID();
END
