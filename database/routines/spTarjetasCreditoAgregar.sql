CREATE PROCEDURE `spTarjetasCreditoAgregar`(IN _BancoId INT, IN _CuentaContableId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Notas TEXT)
BEGIN
    INSERT INTO TarjetaCredito (BancoId, CuentaContableId, Codigo, Nombre, Notas) VALUES (_BancoId, _CuentaContableId, _Codigo, _Nombre, _Notas);
    SELECT LAST_INSERT_ID();
END
