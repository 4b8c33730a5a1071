CREATE PROCEDURE `spLibroCajaCorregirGirosLibroBancoIngreso`(IN _Numero INT, IN _Serie VARCHAR(100), IN _CuentaCorrienteId INT, IN _NumeroDocumento VARCHAR(100))
BEGIN
    UPDATE LibroBanco b JOIN LibroBanco_DetalleLibroCaja x ON x.LibroBancoId = b.LibroBancoId JOIN DetalleLibroCaja d ON d.DetalleLibroCajaId = x.DetalleLibroCajaId
    JOIN LibroCaja l ON l.LibroCajaId = d.LibroCajaId
    SET b.CuentaCorrienteId = _CuentaCorrienteId, b.NumeroDocumento = _NumeroDocumento, d.CuentaCorrienteId = _CuentaCorrienteId, d.NumeroDocumento = _NumeroDocumento
    WHERE l.Numero = _Numero AND l.Serie = _Serie;
END
