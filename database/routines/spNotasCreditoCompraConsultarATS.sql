CREATE PROCEDURE `spNotasCreditoCompraConsultarATS`(IN _Orden INT, IN _Ano INT, IN _Mes INT)
BEGIN
    CALL spNotasCreditoCompraConsultarATSPorRangoMeses(_Orden, _Ano, _Mes, _Mes);
END
