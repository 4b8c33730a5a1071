CREATE PROCEDURE `spDespachosAgregar`(IN _PuntoEmisionId INT, IN _EstadoDocumentoId INT, IN _TerceroId INT, IN _VehiculoId INT, IN _FechaEmision DATETIME, IN _FechaEntrega DATETIME, IN _FechaSalida DATETIME, IN _Serie VARCHAR(250), IN _Numero INT, IN _Placa VARCHAR(250), IN _Notas TEXT)
BEGIN
    INSERT INTO Despacho (PuntoEmisionId, EstadoDocumentoId, TerceroId, VehiculoId, FechaEmision, FechaEntrega, FechaSalida, Serie, Numero, Placa, Notas)
    VALUES (_PuntoEmisionId, _EstadoDocumentoId, _TerceroId, _VehiculoId, _FechaEmision, _FechaEntrega, _FechaSalida, _Serie, _Numero, _Placa, _Notas);
    SELECT LAST_INSERT_ID();
END
