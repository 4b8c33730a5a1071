CREATE PROCEDURE `spEcpModificarFormula`(IN _EcpId INT, IN _Formula VARCHAR(250))
BEGIN
    UPDATE Ecp SET Formula = _Formula WHERE EcpId = _EcpId;
END
