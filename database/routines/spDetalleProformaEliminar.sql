CREATE PROCEDURE `spDetalleProformaEliminar`(IN _ProformaId INT)
BEGIN
    DELETE FROM DetalleProforma WHERE ProformaId = _ProformaId;
END
