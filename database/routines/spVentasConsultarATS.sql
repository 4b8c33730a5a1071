CREATE PROCEDURE `spVentasConsultarATS`(IN _Orden INT, IN _Ano INT, IN _Mes INT)
BEGIN
    CALL spVentasConsultarATSPorRangoMeses(_Orden, _Ano, _Mes, _Mes);
END
