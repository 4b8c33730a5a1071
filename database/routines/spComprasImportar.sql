CREATE PROCEDURE `spComprasImportar`(IN _Tercero VARCHAR(100), IN _PorCodigo INT, IN _SerieReferencia VARCHAR(100), IN _NumeroReferencia VARCHAR(100),
    IN _AutorizacionReferencia VARCHAR(100), IN _FechaEmision DATETIME, IN _Subtotal DECIMAL(18,6), IN _IVA DECIMAL(18,6), IN _Total DECIMAL(18,6))
BEGIN
    INSERT INTO Compra (TerceroId, EstadoDocumentoId, Fecha, FechaEmision, SerieReferencia, NumeroReferencia, AutorizacionReferencia, Subtotal, IVA, Total)
    SELECT t.TerceroId, 1, NOW(), _FechaEmision, _SerieReferencia, _NumeroReferencia, _AutorizacionReferencia, _Subtotal, _IVA, _Total
    FROM Tercero t
    WHERE ((_PorCodigo = 1 AND t.Codigo = _Tercero) OR (_PorCodigo = 0 AND t.Identificacion = _Tercero))
      AND NOT EXISTS (SELECT 1 FROM Compra c WHERE c.TerceroId = t.TerceroId AND c.SerieReferencia = _SerieReferencia AND c.NumeroReferencia = _NumeroReferencia)
    LIMIT 1;
END
