CREATE PROCEDURE `spProductoPorEstablecimientoAgregar`(IN _ProductoId INT, IN _EstablecimientoId INT)
BEGIN
    INSERT INTO Producto_Establecimiento (ProductoId, EstablecimientoId) SELECT p.ProductoId, _EstablecimientoId FROM Producto p WHERE p.ProductoId = _ProductoId;
    SELECT LAST_INSERT_ID();
END
