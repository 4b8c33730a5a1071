CREATE PROCEDURE `spTercerosModificarInformacionContacto`(IN _TerceroId INT, IN _Telefonos VARCHAR(250), IN _Email VARCHAR(250))
BEGIN
    UPDATE Tercero SET Telefonos = _Telefonos, Email = _Email WHERE TerceroId = _TerceroId;
END
