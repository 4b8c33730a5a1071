CREATE PROCEDURE `spBodegasConsultarOrdenCodigo`(IN _EstablecimientoId INT)
BEGIN
    SELECT * FROM Bodega WHERE EstablecimientoId = _EstablecimientoId ORDER BY Codigo;
END
