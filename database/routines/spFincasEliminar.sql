CREATE PROCEDURE `spFincasEliminar`(IN _FincaId INT)
BEGIN
    DELETE FROM Finca_TerceroProveedor WHERE FincaId = _FincaId;
    DELETE FROM Finca WHERE FincaId = _FincaId;
END
