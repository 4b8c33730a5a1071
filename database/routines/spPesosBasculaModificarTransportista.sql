CREATE PROCEDURE `spPesosBasculaModificarTransportista`(IN _PesoBasculaId INT, IN _Identificacion VARCHAR(250), IN _Nombre VARCHAR(250))
BEGIN
    UPDATE PesoBascula SET IdentificacionTransportista = _Identificacion, NombreTransportista = _Nombre WHERE PesoBasculaId = _PesoBasculaId;
END
