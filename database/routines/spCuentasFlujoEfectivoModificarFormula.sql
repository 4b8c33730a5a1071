CREATE PROCEDURE `spCuentasFlujoEfectivoModificarFormula`(IN _CuentaFlujoEfectivoId INT, IN _Formula VARCHAR(250))
BEGIN
    UPDATE CuentaFlujoEfectivo SET Formula = _Formula WHERE CuentaFlujoEfectivoId = _CuentaFlujoEfectivoId;
END
