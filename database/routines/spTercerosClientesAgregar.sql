CREATE PROCEDURE `spTercerosClientesAgregar`(IN _TerceroId INT, IN _ListaVentaId INT, IN _FormaPagoId INT, IN _VendedorId INT, IN _ZonaVentaId INT, IN _CuentaContableId INT, IN _MaximoCredito DECIMAL(20,8), IN _PorcentajeInteresMora DECIMAL(20,8))
BEGIN
    INSERT INTO TerceroCliente (TerceroId, ListaVentaId, FormaPagoId, VendedorId, ZonaVentaId, CuentaContableId, MaximoCredito, PorcentajeInteresMora) VALUES (_TerceroId, _ListaVentaId, _FormaPagoId, _VendedorId, _ZonaVentaId, _CuentaContableId, _MaximoCredito, _PorcentajeInteresMora);
    SELECT LAST_INSERT_ID();
END
