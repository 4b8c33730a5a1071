CREATE PROCEDURE `spTercerosRecaudadoresAgregar`(IN _TerceroId INT, IN _Codigo VARCHAR(250), IN _PorcentajeComision DECIMAL(20,8))
BEGIN
    INSERT INTO TerceroRecaudador (TerceroId, Codigo, PorcentajeComision) VALUES (_TerceroId, _Codigo, _PorcentajeComision);
    SELECT LAST_INSERT_ID();
END
