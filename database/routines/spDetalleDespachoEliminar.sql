CREATE PROCEDURE `spDetalleDespachoEliminar`(IN _DespachoId INT)
BEGIN
    DELETE FROM DetalleDespacho WHERE DespachoId = _DespachoId;
END
