CREATE PROCEDURE `spUnidadesMedidaAgregar`(IN _UnidadMedidaBasicaId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Basica VARCHAR(250), IN _Factor DECIMAL(20,8))
BEGIN
    INSERT INTO UnidadMedida (UnidadMedidaBasicaId, Codigo, Nombre, Basica, Factor) VALUES (_UnidadMedidaBasicaId, _Codigo, _Nombre, _Basica, _Factor);
    SELECT LAST_INSERT_ID();
END
