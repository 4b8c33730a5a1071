CREATE PROCEDURE `spDetalleCierreCajaConsultar`(IN _CierreCajaId INT)
BEGIN
    SELECT * FROM DetalleCierreCaja WHERE CierreCajaId = _CierreCajaId ORDER BY DetalleCierreCajaId;
END
