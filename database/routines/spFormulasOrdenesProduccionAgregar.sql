CREATE PROCEDURE `spFormulasOrdenesProduccionAgregar`(IN _TipoFormulaOrdenProduccionId INT, IN _UnidadMedidaBasicaId INT, IN _UnidadMedidaId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _FechaCreacion DATETIME, IN _FechaRevision DATETIME, IN _Cantidad DECIMAL(20,8), IN _Factor DECIMAL(20,8), IN _Total DECIMAL(20,8))
BEGIN
    INSERT INTO FormulaOrdenProduccion (TipoFormulaOrdenProduccionId, UnidadMedidaBasicaId, UnidadMedidaId, Codigo, Nombre, FechaCreacion, FechaRevision, Cantidad, Factor, Total)
    VALUES (_TipoFormulaOrdenProduccionId, _UnidadMedidaBasicaId, _UnidadMedidaId, _Codigo, _Nombre, _FechaCreacion, _FechaRevision, _Cantidad, _Factor, _Total);
    SELECT LAST_INSERT_ID();
END
