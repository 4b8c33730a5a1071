CREATE PROCEDURE `spFincaPorTerceroProveedorAgregar`(IN _FincaId INT, IN _TerceroProveedorId INT)
BEGIN
    INSERT INTO Finca_TerceroProveedor (FincaId, TerceroProveedorId) VALUES (_FincaId, _TerceroProveedorId);
    SELECT LAST_INSERT_ID();
END
