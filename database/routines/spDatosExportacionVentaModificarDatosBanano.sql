CREATE PROCEDURE `spDatosExportacionVentaModificarDatosBanano`(IN _VentaId INT, IN _FechaEmbarque DATETIME, IN _Contenedores VARCHAR(250), IN _Semana VARCHAR(250), IN _Sello VARCHAR(250), IN _Temperatura VARCHAR(250), IN _Subpartida VARCHAR(250))
BEGIN
    UPDATE DatoExportacionVenta SET FechaEmbarque = _FechaEmbarque, Contenedores = IFNULL(_Contenedores, ''), Semana = IFNULL(_Semana, ''),
        Sello = IFNULL(_Sello, ''), Temperatura = IFNULL(_Temperatura, ''), Subpartida = IFNULL(_Subpartida, '')
    WHERE VentaId = _VentaId;
END
