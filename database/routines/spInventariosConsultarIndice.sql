CREATE PROCEDURE `spInventariosConsultarIndice`(IN _FechaEmision DATETIME)
BEGIN
    SELECT IFNULL(MAX(Indice), 0) + 1 FROM Inventario WHERE DATE(FechaEmision) = DATE(_FechaEmision);
END
