CREATE PROCEDURE `spLibroCajaModificarReferencia`(IN _LibroCajaId INT, IN _Referencia VARCHAR(250))
BEGIN
    UPDATE LibroCaja SET Referencia = IFNULL(_Referencia, '') WHERE LibroCajaId = _LibroCajaId;
END
