CREATE PROCEDURE `spListasVentaConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT l.ListaVentaId, l.Codigo, l.Nombre, l.Orden FROM ListaVenta l
    WHERE l.Codigo = _Codigo;
END
