CREATE PROCEDURE `spDatosEntregaTerceroClienteEliminar`(IN _TerceroClienteId INT)
BEGIN
    DELETE FROM DatoEntregaTerceroCliente WHERE TerceroClienteId = _TerceroClienteId;
END
