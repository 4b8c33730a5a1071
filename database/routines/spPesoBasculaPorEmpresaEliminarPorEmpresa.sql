CREATE PROCEDURE `spPesoBasculaPorEmpresaEliminarPorEmpresa`(IN _EmpresaId VARCHAR(250))
BEGIN
    DELETE FROM PesoBascula_Empresa WHERE Empresa = _EmpresaId;
END
