CREATE PROCEDURE `spLibroCajaConsultarChequesDepositadosNoCobradosPorTercero`(IN _TerceroId INT)
BEGIN
    CALL spLibroCajaConsultarChequesDepositadosNoCobradosPorTerceroFecha(_TerceroId, '1000-01-01', '9999-12-31');
END
