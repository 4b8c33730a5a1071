CREATE PROCEDURE `spTercerosClientesModificar`(IN _TerceroClienteId INT, IN _ListaVentaId INT, IN _FormaPagoId INT, IN _VendedorId INT, IN _ZonaVentaId INT, IN _CuentaContableId INT, IN _MaximoCredito DECIMAL(20,8), IN _PorcentajeInteresMora DECIMAL(20,8))
BEGIN
    UPDATE TerceroCliente SET ListaVentaId = _ListaVentaId, FormaPagoId = _FormaPagoId, VendedorId = _VendedorId, ZonaVentaId = _ZonaVentaId, CuentaContableId = _CuentaContableId, MaximoCredito = _MaximoCredito, PorcentajeInteresMora = _PorcentajeInteresMora WHERE TerceroClienteId = _TerceroClienteId;
END
