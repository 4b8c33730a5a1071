CREATE PROCEDURE `spLibroCajaModificarAnticipo`(IN _LibroCajaId INT, IN _Anticipo VARCHAR(250))
BEGIN
    UPDATE LibroCaja SET Anticipo = _Anticipo WHERE LibroCajaId = _LibroCajaId;
END
