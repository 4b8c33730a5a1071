CREATE PROCEDURE `spPerfilesConsultar`(IN _PerfilId INT)
BEGIN
    SELECT * FROM Perfil WHERE PerfilId = _PerfilId;
END
