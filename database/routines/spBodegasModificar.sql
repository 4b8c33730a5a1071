CREATE PROCEDURE `spBodegasModificar`(IN _BodegaId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250))
BEGIN
    UPDATE Bodega SET Codigo = _Codigo, Nombre = _Nombre WHERE BodegaId = _BodegaId;
END
