CREATE PROCEDURE `spUnidadesMedidaEliminar`(IN _UnidadMedidaId INT)
BEGIN
    DELETE FROM UnidadMedida WHERE UnidadMedidaId = _UnidadMedidaId;
END
