CREATE PROCEDURE `spComprasConsultarATS`(IN _Orden INT, IN _Ano INT, IN _Mes INT)
BEGIN
    CALL spComprasConsultarATSPorRangoMeses(_Orden, _Ano, _Mes, _Mes);
END
