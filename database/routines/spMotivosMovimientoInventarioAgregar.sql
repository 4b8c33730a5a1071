CREATE PROCEDURE `spMotivosMovimientoInventarioAgregar`(IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Ingreso VARCHAR(250), IN _Egreso VARCHAR(250), IN _Transferencia VARCHAR(250), IN _Transformacion VARCHAR(250), IN _Remision VARCHAR(250), IN _StockGlobal VARCHAR(250))
BEGIN
    INSERT INTO MotivoMovimientoInventario (Codigo, Nombre, Ingreso, Egreso, Transferencia, Transformacion, Remision, StockGlobal)
    VALUES (_Codigo, _Nombre, _Ingreso, _Egreso, _Transferencia, _Transformacion, _Remision, _StockGlobal);
    SELECT LAST_INSERT_ID();
END
