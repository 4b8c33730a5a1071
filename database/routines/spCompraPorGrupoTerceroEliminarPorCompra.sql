CREATE PROCEDURE `spCompraPorGrupoTerceroEliminarPorCompra`(IN _CompraId INT)
BEGIN
    DELETE FROM Compra_GrupoTercero WHERE CompraId = _CompraId;
END
