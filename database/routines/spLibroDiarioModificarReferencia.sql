CREATE PROCEDURE `spLibroDiarioModificarReferencia`(IN _LibroDiarioId INT, IN _Referencia VARCHAR(250))
BEGIN
    UPDATE LibroDiario SET Referencia = IFNULL(_Referencia, '') WHERE LibroDiarioId = _LibroDiarioId;
END
