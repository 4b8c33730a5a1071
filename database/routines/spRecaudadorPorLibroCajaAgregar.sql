CREATE PROCEDURE `spRecaudadorPorLibroCajaAgregar`(IN _TerceroId INT, IN _LibroCajaId INT)
BEGIN
    INSERT INTO Recaudador_LibroCaja (TerceroId, LibroCajaId) VALUES (_TerceroId, _LibroCajaId);
    SELECT LAST_INSERT_ID();
END
