CREATE PROCEDURE `spPesoBasculaPorEmpresaConsultarPorPesoBascula`(IN _PesoBasculaId INT)
BEGIN
    SELECT IFNULL((SELECT Empresa FROM PesoBascula_Empresa WHERE PesoBasculaId = _PesoBasculaId LIMIT 1), '');
END
