CREATE PROCEDURE `spOrdenesProduccionModificar`(IN _OrdenProduccionId INT, IN _TipoOrdenProduccionId INT, IN _TerceroId INT, IN _VendedorId INT, IN _ProductoId INT, IN _BodegaId INT, IN _ActivoBiologico VARCHAR(1), IN _FechaEmision DATETIME, IN _FechaElaboracion DATETIME, IN _FechaCaducidadProducto DATETIME, IN _Cantidad DECIMAL(18,8), IN _BatchesFormula DECIMAL(18,8), IN _Especificaciones VARCHAR(250), IN _RendimientoTeorico DECIMAL(18,8), IN _RendimientoReal DECIMAL(18,8), IN _LimiteRendimientoAdmisible DECIMAL(18,8), IN _Notas TEXT)
BEGIN
    UPDATE OrdenProduccion SET TipoOrdenProduccionId = _TipoOrdenProduccionId, TerceroId = _TerceroId, VendedorId = _VendedorId, ProductoId = _ProductoId, BodegaId = _BodegaId,
        ActivoBiologico = IF(_ActivoBiologico = 'S', 'S', 'N'), FechaEmision = _FechaEmision, FechaElaboracion = _FechaElaboracion, FechaCaducidadProducto = _FechaCaducidadProducto, Cantidad = _Cantidad,
        BatchesFormula = _BatchesFormula, Especificaciones = IFNULL(_Especificaciones, ''), RendimientoTeorico = _RendimientoTeorico, RendimientoReal = _RendimientoReal,
        LimiteRendimientoAdmisible = _LimiteRendimientoAdmisible, Notas = _Notas
    WHERE OrdenProduccionId = _OrdenProduccionId;
END
