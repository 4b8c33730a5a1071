CREATE PROCEDURE `spPagosRetencionCuentasPorPagarConsultar`(IN _PagoRetencionImpuestoCuentaPorPagarId INT)
BEGIN
    SELECT * FROM PagoRetencionImpuestoCuentaPorPagar WHERE PagoRetencionImpuestoCuentaPorPagarId = _PagoRetencionImpuestoCuentaPorPagarId;
END
