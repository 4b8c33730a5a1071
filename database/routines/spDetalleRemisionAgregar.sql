CREATE PROCEDURE `spDetalleRemisionAgregar`(IN _RemisionId INT, IN _ProductoId INT, IN _UnidadMedidaId INT, IN _Cantidad DECIMAL(20,8), IN _NumeroBultos DECIMAL(20,8), IN _UnidadesBulto DECIMAL(20,8), IN _UnidadesAdicionalesBulto DECIMAL(20,8))
BEGIN
    INSERT INTO DetalleRemision (RemisionId, ProductoId, UnidadMedidaId, Cantidad, NumeroBultos, UnidadesBulto, UnidadesAdicionalesBulto)
    VALUES (_RemisionId, _ProductoId, _UnidadMedidaId, _Cantidad, _NumeroBultos, _UnidadesBulto, _UnidadesAdicionalesBulto);
    SELECT LAST_INSERT_ID();
END
