CREATE PROCEDURE `spPuntosEmisionAgregar`(IN _EstablecimientoId INT, IN _BodegaId INT, IN _Codigo VARCHAR(250), IN _Numero VARCHAR(250), IN _Nombre VARCHAR(250), IN _ComprobantesElectronicos VARCHAR(250), IN _Notas TEXT)
BEGIN
    INSERT INTO PuntoEmision (EstablecimientoId, BodegaId, Codigo, Numero, Nombre, ComprobantesElectronicos, Notas)
    VALUES (_EstablecimientoId, _BodegaId, _Codigo, _Numero, _Nombre, _ComprobantesElectronicos, _Notas);
    SELECT LAST_INSERT_ID();
END
