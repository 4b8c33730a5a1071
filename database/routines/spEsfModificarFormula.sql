CREATE PROCEDURE `spEsfModificarFormula`(IN _EsfId INT, IN _Formula VARCHAR(250))
BEGIN
    UPDATE Esf SET Formula = _Formula WHERE EsfId = _EsfId;
END
