CREATE PROCEDURE `spEriModificarFormula`(IN _EriId INT, IN _Formula VARCHAR(250))
BEGIN
    UPDATE Eri SET Formula = _Formula WHERE EriId = _EriId;
END
