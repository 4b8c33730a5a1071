CREATE PROCEDURE `spValorToleranciaArrozPorPesoBasculaAgregar`(IN _ValorToleranciaArrozId INT, IN _PesoBasculaId INT)
BEGIN
    INSERT INTO ValorToleranciaArroz_PesoBascula (ValorToleranciaArrozId, PesoBasculaId)
    SELECT v.ValorToleranciaArrozId, p.PesoBasculaId FROM ValorToleranciaArroz v, PesoBascula p
    WHERE v.ValorToleranciaArrozId = _ValorToleranciaArrozId AND p.PesoBasculaId = _PesoBasculaId;
END
