CREATE PROCEDURE `spTarjetasCreditoModificar`(IN _TarjetaCreditoId INT, IN _BancoId INT, IN _CuentaContableId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Notas TEXT)
BEGIN
    UPDATE TarjetaCredito SET BancoId = _BancoId, CuentaContableId = _CuentaContableId, Codigo = _Codigo, Nombre = _Nombre, Notas = _Notas WHERE TarjetaCreditoId = _TarjetaCreditoId;
END
