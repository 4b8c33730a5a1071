CREATE PROCEDURE `spBancosConsultar`(IN _BancoId INT)
BEGIN
    SELECT * FROM Banco WHERE BancoId = _BancoId;
END
