CREATE PROCEDURE `spCamposConsultar`(IN _CampoId INT)
BEGIN
    SELECT * FROM Campo WHERE CampoId = _CampoId;
END
