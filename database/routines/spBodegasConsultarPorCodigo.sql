CREATE PROCEDURE `spBodegasConsultarPorCodigo`(IN _EstablecimientoId INT, IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM Bodega WHERE EstablecimientoId = _EstablecimientoId AND Codigo = _Codigo;
END
