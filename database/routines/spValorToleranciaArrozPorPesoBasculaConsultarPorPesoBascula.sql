CREATE PROCEDURE `spValorToleranciaArrozPorPesoBasculaConsultarPorPesoBascula`(IN _PesoBasculaId INT)
BEGIN
    SELECT x.* FROM ValorToleranciaArroz x
    INNER JOIN ValorToleranciaArroz_PesoBascula l ON l.ValorToleranciaArrozId = x.ValorToleranciaArrozId
    WHERE l.PesoBasculaId = _PesoBasculaId;
END
