CREATE PROCEDURE `spTercerosVendedoresModificar`(IN _TerceroVendedorId INT, IN _Codigo VARCHAR(250), IN _PorcentajeComision DECIMAL(20,8))
BEGIN
    UPDATE TerceroVendedor SET Codigo = _Codigo, PorcentajeComision = _PorcentajeComision WHERE TerceroVendedorId = _TerceroVendedorId;
END
