CREATE PROCEDURE `spDistritoAduaneroPorPuertoConsultarPorPuerto`(IN _PuertoId INT)
BEGIN
    SELECT d.* FROM DistritoAduanero d INNER JOIN DistritoAduanero_Puerto p ON p.DistritoAduaneroId = d.DistritoAduaneroId WHERE p.PuertoId = _PuertoId;
END
