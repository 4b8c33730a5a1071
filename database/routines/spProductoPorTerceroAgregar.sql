CREATE PROCEDURE `spProductoPorTerceroAgregar`(IN _ProductoId INT, IN _TerceroId INT, IN _Codigo VARCHAR(250))
BEGIN
    INSERT INTO Producto_Tercero (ProductoId, TerceroId, Codigo) VALUES (_ProductoId, _TerceroId, _Codigo);
    SELECT LAST_INSERT_ID();
END
