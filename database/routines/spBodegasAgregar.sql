CREATE PROCEDURE `spBodegasAgregar`(IN _EstablecimientoId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250))
BEGIN
    INSERT INTO Bodega (EstablecimientoId, Codigo, Nombre)
    VALUES (_EstablecimientoId, _Codigo, _Nombre);
    SELECT LAST_INSERT_ID();
END
