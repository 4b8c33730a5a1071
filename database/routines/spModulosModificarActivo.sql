CREATE PROCEDURE `spModulosModificarActivo`(IN _ModuloId INT, IN _Activo VARCHAR(250))
BEGIN
    UPDATE Modulo SET Activo = _Activo WHERE ModuloId = _ModuloId;
END
