CREATE PROCEDURE `spTercerosTransportistasAgregar`(IN _TerceroId INT, IN _Placa VARCHAR(250))
BEGIN
    INSERT INTO TerceroTransportista (TerceroId, Placa) VALUES (_TerceroId, _Placa);
    SELECT LAST_INSERT_ID();
END
