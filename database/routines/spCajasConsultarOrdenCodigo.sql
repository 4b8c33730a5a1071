CREATE PROCEDURE `spCajasConsultarOrdenCodigo`(IN _EstablecimientoId INT)
BEGIN
    SELECT * FROM Caja WHERE EstablecimientoId = _EstablecimientoId ORDER BY Codigo;
END
