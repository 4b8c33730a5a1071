CREATE PROCEDURE `spSustentosTributariosConsultar`(IN _SustentoTributarioId INT)
BEGIN
    SELECT * FROM SustentoTributario WHERE SustentoTributarioId = _SustentoTributarioId;
END
