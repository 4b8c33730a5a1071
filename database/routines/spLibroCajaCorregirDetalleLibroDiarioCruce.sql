CREATE PROCEDURE `spLibroCajaCorregirDetalleLibroDiarioCruce`(IN _Periodo INT)
BEGIN
    UPDATE DetalleLibroCaja d JOIN LibroCaja l ON l.LibroCajaId = d.LibroCajaId JOIN DetalleLibroCaja o ON o.DetalleLibroCajaId = d.DetalleLibroCajaCruceId
    SET d.CuentaContableId = o.CuentaContableId WHERE DATE_FORMAT(l.FechaEmision, '%Y%m') = _Periodo AND d.CuentaContableId = 0;
END
