CREATE PROCEDURE `spMotivosMovimientoInventarioConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT * FROM MotivoMovimientoInventario WHERE Codigo = _Codigo;
END
