CREATE PROCEDURE `spDetallePesoBasculaEliminar`(IN _PesoBasculaId INT)
BEGIN
    DELETE FROM DetallePesoBascula WHERE PesoBasculaId = _PesoBasculaId;
END
