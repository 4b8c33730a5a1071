CREATE PROCEDURE `spPuertosConsultarPorPais`(IN _PaisId INT)
BEGIN
    SELECT * FROM Puerto WHERE PaisId = _PaisId ORDER BY Nombre;
END
