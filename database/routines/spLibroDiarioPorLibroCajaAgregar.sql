CREATE PROCEDURE `spLibroDiarioPorLibroCajaAgregar`(IN _LibroDiarioId INT, IN _LibroCajaId INT)
BEGIN
    INSERT INTO LibroDiario_LibroCaja (LibroDiarioId, LibroCajaId) VALUES (_LibroDiarioId, _LibroCajaId);
END
