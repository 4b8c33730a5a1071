CREATE PROCEDURE `spPuntosEmisionModificar`(IN _PuntoEmisionId INT, IN _EstablecimientoId INT, IN _BodegaId INT, IN _Codigo VARCHAR(250), IN _Numero VARCHAR(250), IN _Nombre VARCHAR(250), IN _ComprobantesElectronicos VARCHAR(250), IN _Notas TEXT)
BEGIN
    UPDATE PuntoEmision SET EstablecimientoId = _EstablecimientoId, BodegaId = _BodegaId, Codigo = _Codigo, Numero = _Numero, Nombre = _Nombre,
    ComprobantesElectronicos = _ComprobantesElectronicos, Notas = _Notas
    WHERE PuntoEmisionId = _PuntoEmisionId;
END
