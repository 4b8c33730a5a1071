CREATE PROCEDURE `spCajasConsultar`(IN _CajaId INT)
BEGIN
    SELECT * FROM Caja WHERE CajaId = _CajaId;
END
