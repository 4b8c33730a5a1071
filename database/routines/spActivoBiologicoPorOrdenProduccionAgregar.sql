CREATE PROCEDURE `spActivoBiologicoPorOrdenProduccionAgregar`(IN _ActivoBiologicoId INT, IN _OrdenProduccionId INT, IN _BodegaId INT, IN _RazaId INT, IN _Cantidad DECIMAL(18,8), IN _CostoUnitario DECIMAL(18,8), IN _TotalCosto DECIMAL(18,8), IN _CostoDescarte DECIMAL(18,8), IN _ValorAmortizacion DECIMAL(18,8), IN _DiaInicioEtapas INT, IN _DiasEtapas INT)
BEGIN
    INSERT INTO ActivoBiologico_OrdenProduccion (ActivoBiologicoId, OrdenProduccionId, BodegaId, RazaId, Cantidad, CostoUnitario, TotalCosto, CostoDescarte, ValorAmortizacion, DiaInicioEtapas, DiasEtapas)
    VALUES (_ActivoBiologicoId, _OrdenProduccionId, _BodegaId, _RazaId, _Cantidad, _CostoUnitario, _TotalCosto, _CostoDescarte, _ValorAmortizacion, _DiaInicioEtapas, _DiasEtapas);
END
