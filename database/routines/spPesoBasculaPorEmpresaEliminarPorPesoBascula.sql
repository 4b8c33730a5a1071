CREATE PROCEDURE `spPesoBasculaPorEmpresaEliminarPorPesoBascula`(IN _PesoBasculaId INT)
BEGIN
    DELETE FROM PesoBascula_Empresa WHERE PesoBasculaId = _PesoBasculaId;
END
