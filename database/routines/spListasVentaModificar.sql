CREATE PROCEDURE `spListasVentaModificar`(IN _ListaVentaId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Orden INT)
BEGIN
    UPDATE ListaVenta SET Codigo = _Codigo, Nombre = _Nombre, Orden = _Orden WHERE ListaVentaId = _ListaVentaId;
END
