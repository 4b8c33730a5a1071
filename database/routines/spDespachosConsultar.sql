CREATE PROCEDURE `spDespachosConsultar`(IN _DespachoId INT)
BEGIN
    SELECT * FROM Despacho WHERE DespachoId = _DespachoId;
END
