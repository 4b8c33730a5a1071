CREATE PROCEDURE `spPreciosFOBAgregar`(IN _Precio DECIMAL(18,8), IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    INSERT INTO PrecioFOB (Precio, FechaDesde, FechaHasta) VALUES (_Precio, _FechaDesde, _FechaHasta);
    SELECT LAST_INSERT_ID();
END
