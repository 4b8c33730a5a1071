CREATE PROCEDURE `spListasVentaAgregar`(IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Orden INT)
BEGIN
    INSERT INTO ListaVenta (Codigo, Nombre, Orden) VALUES (_Codigo, _Nombre, _Orden);
    SELECT LAST_INSERT_ID();
END
