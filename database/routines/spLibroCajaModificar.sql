CREATE PROCEDURE `spLibroCajaModificar`(IN _LibroCajaId INT, IN _EstadoDocumentoId INT, IN _TerceroId INT, IN _FechaEmision DATETIME, IN _Concepto TEXT, IN _Referencia VARCHAR(250), IN _Monto DECIMAL(20,8))
BEGIN
    UPDATE LibroCaja SET EstadoDocumentoId = _EstadoDocumentoId, TerceroId = _TerceroId, FechaEmision = _FechaEmision,
        Concepto = IFNULL(_Concepto, ''), Referencia = IFNULL(_Referencia, ''), Monto = _Monto
    WHERE LibroCajaId = _LibroCajaId;
END
