CREATE PROCEDURE `spProductoKitAgregar`(IN _Codigo INT, IN _Nombre INT, IN _Direccion INT, IN _Telefonos DECIMAL(20,8), IN _OficialCredito INT)
BEGIN
    INSERT INTO ProductoKit (BodegaId, ProductoId, ComponenteId, Cantidad, Indice) VALUES (_Codigo, _Nombre, _Direccion, _Telefonos, _OficialCredito);
    SELECT LAST_INSERT_ID();
END
