CREATE PROCEDURE `spPreciosFOBModificar`(IN _PrecioFOBId INT, IN _Precio DECIMAL(18,8), IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    UPDATE PrecioFOB SET Precio = _Precio, FechaDesde = _FechaDesde, FechaHasta = _FechaHasta WHERE PrecioFOBId = _PrecioFOBId;
END
