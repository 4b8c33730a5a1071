CREATE PROCEDURE `spDetallePesoBasculaConsultar`(IN _PesoBasculaId INT)
BEGIN
    SELECT * FROM DetallePesoBascula WHERE PesoBasculaId = _PesoBasculaId;
END
