CREATE PROCEDURE `spEfeModificarFormula`(IN _EfeId INT, IN _Formula VARCHAR(250))
BEGIN
    UPDATE Efe SET Formula = _Formula WHERE EfeId = _EfeId;
END
