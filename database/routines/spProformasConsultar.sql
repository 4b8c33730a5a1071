CREATE PROCEDURE `spProformasConsultar`(IN _ProformaId INT)
BEGIN
    SELECT * FROM Proforma WHERE ProformaId = _ProformaId;
END
