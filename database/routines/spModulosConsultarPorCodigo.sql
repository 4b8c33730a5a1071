CREATE PROCEDURE `spModulosConsultarPorCodigo`(IN _Codigo VARCHAR(250))
BEGIN
    SELECT *, 0 AS Seleccionado FROM Modulo WHERE Codigo = _Codigo;
END
