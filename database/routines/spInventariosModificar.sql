CREATE PROCEDURE `spInventariosModificar`(IN _InventarioId INT, IN _BodegaId INT, IN _FechaEmision DATETIME, IN _Total DECIMAL(18,8), IN _Notas TEXT, IN _Referencia VARCHAR(250), IN _Concepto TEXT)
BEGIN
    UPDATE Inventario SET BodegaId = _BodegaId, FechaEmision = _FechaEmision, Total = _Total, Notas = _Notas, Referencia = _Referencia, Concepto = _Concepto WHERE InventarioId = _InventarioId;
END
