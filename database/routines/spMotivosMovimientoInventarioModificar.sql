CREATE PROCEDURE `spMotivosMovimientoInventarioModificar`(IN _MotivoMovimientoInventarioId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Ingreso VARCHAR(250), IN _Egreso VARCHAR(250), IN _Transferencia VARCHAR(250), IN _Transformacion VARCHAR(250), IN _Remision VARCHAR(250), IN _StockGlobal VARCHAR(250))
BEGIN
    UPDATE MotivoMovimientoInventario SET Codigo = _Codigo, Nombre = _Nombre, Ingreso = _Ingreso, Egreso = _Egreso, Transferencia = _Transferencia, Transformacion = _Transformacion, Remision = _Remision, StockGlobal = _StockGlobal WHERE MotivoMovimientoInventarioId = _MotivoMovimientoInventarioId;
END
