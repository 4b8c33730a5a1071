CREATE PROCEDURE `spTercerosEmpleadosAgregar`(IN _TerceroId INT, IN _Codigo VARCHAR(250), IN _CostoHora DECIMAL(20,8))
BEGIN
    INSERT INTO TerceroEmpleado (TerceroId, Codigo, CostoHora) VALUES (_TerceroId, _Codigo, _CostoHora);
    SELECT LAST_INSERT_ID();
END
