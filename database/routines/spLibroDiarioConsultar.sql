CREATE PROCEDURE `spLibroDiarioConsultar`(IN _LibroDiarioId INT)
BEGIN
    SELECT * FROM LibroDiario WHERE LibroDiarioId = _LibroDiarioId;
END
