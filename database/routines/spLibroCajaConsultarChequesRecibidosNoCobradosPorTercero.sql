CREATE PROCEDURE `spLibroCajaConsultarChequesRecibidosNoCobradosPorTercero`(IN _TerceroId INT)
BEGIN
    CALL spLibroCajaConsultarChequesRecibidosNoCobradosPorTerceroPorFecha(_TerceroId, '1000-01-01', '9999-12-31');
END
