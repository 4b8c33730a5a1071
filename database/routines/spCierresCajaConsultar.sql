CREATE PROCEDURE `spCierresCajaConsultar`(IN _CierreCajaId INT)
BEGIN
    SELECT * FROM CierreCaja WHERE CierreCajaId = _CierreCajaId;
END
