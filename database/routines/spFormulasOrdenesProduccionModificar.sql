CREATE PROCEDURE `spFormulasOrdenesProduccionModificar`(IN _FormulaOrdenProduccionId INT, IN _TipoFormulaOrdenProduccionId INT, IN _UnidadMedidaBasicaId INT, IN _UnidadMedidaId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _FechaCreacion DATETIME, IN _FechaRevision DATETIME, IN _Cantidad DECIMAL(20,8), IN _Factor DECIMAL(20,8), IN _Total DECIMAL(20,8))
BEGIN
    UPDATE FormulaOrdenProduccion SET TipoFormulaOrdenProduccionId = _TipoFormulaOrdenProduccionId, UnidadMedidaBasicaId = _UnidadMedidaBasicaId, UnidadMedidaId = _UnidadMedidaId,
        Codigo = _Codigo, Nombre = _Nombre, FechaCreacion = _FechaCreacion, FechaRevision = _FechaRevision, Cantidad = _Cantidad, Factor = _Factor, Total = _Total
    WHERE FormulaOrdenProduccionId = _FormulaOrdenProduccionId;
END
