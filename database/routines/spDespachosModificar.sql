CREATE PROCEDURE `spDespachosModificar`(IN _DespachoId INT, IN _PuntoEmisionId INT, IN _EstadoDocumentoId INT, IN _TerceroId INT, IN _VehiculoId INT, IN _FechaEmision DATETIME, IN _FechaEntrega DATETIME, IN _FechaSalida DATETIME, IN _Serie VARCHAR(250), IN _Numero INT, IN _Placa VARCHAR(250), IN _Notas TEXT)
BEGIN
    UPDATE Despacho SET PuntoEmisionId = _PuntoEmisionId, EstadoDocumentoId = _EstadoDocumentoId, TerceroId = _TerceroId, VehiculoId = _VehiculoId, FechaEmision = _FechaEmision,
        FechaEntrega = _FechaEntrega, FechaSalida = _FechaSalida, Serie = _Serie, Numero = _Numero, Placa = _Placa, Notas = _Notas
    WHERE DespachoId = _DespachoId;
END
