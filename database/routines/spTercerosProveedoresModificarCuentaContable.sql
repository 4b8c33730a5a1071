CREATE PROCEDURE `spTercerosProveedoresModificarCuentaContable`(IN _TerceroProveedorId INT, IN _CuentaContableId INT)
BEGIN
    UPDATE TerceroProveedor SET CuentaContableId = _CuentaContableId WHERE TerceroProveedorId = _TerceroProveedorId;
END
