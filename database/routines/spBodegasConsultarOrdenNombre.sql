CREATE PROCEDURE `spBodegasConsultarOrdenNombre`(IN _EstablecimientoId INT)
BEGIN
    SELECT * FROM Bodega WHERE EstablecimientoId = _EstablecimientoId ORDER BY Nombre;
END
