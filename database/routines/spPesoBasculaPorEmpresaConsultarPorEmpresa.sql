CREATE PROCEDURE `spPesoBasculaPorEmpresaConsultarPorEmpresa`(IN _EmpresaId INT)
BEGIN
    SELECT pb.* FROM PesoBascula pb
    INNER JOIN PesoBascula_Empresa l ON l.PesoBasculaId = pb.PesoBasculaId
    INNER JOIN Empresa e ON e.BaseDatos = l.Empresa
    WHERE e.EmpresaId = _EmpresaId;
END
