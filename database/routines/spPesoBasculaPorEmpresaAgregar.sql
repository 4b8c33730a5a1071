CREATE PROCEDURE `spPesoBasculaPorEmpresaAgregar`(IN _PesoBasculaId INT, IN _Empresa VARCHAR(250))
BEGIN
    INSERT INTO PesoBascula_Empresa (PesoBasculaId, Empresa)
    VALUES (_PesoBasculaId, _Empresa);
    SELECT LAST_INSERT_ID();
END
