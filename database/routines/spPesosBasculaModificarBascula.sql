CREATE PROCEDURE `spPesosBasculaModificarBascula`(IN _PesoBasculaId INT, IN _BasculaId INT)
BEGIN
    UPDATE PesoBascula SET BasculaId = _BasculaId WHERE PesoBasculaId = _PesoBasculaId;
END
