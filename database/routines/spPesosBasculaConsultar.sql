CREATE PROCEDURE `spPesosBasculaConsultar`(IN _PesoBasculaId INT)
BEGIN
    SELECT * FROM PesoBascula WHERE PesoBasculaId = _PesoBasculaId;
END
