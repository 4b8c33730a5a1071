CREATE PROCEDURE `spNotasCreditoVentaConsultarATS`(IN _Orden INT, IN _Ano INT, IN _Mes INT)
BEGIN
    CALL spNotasCreditoVentaConsultarATSPorRangoMeses(_Orden, _Ano, _Mes, _Mes);
END
