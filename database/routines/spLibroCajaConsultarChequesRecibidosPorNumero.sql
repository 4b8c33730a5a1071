CREATE PROCEDURE `spLibroCajaConsultarChequesRecibidosPorNumero`(IN _Numero VARCHAR(250))
BEGIN
    CALL spLibroCajaConsultarChequesRecibidosPorTerceroPorNumero(0, _Numero);
END
