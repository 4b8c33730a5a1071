CREATE PROCEDURE `spPuntoEmisionPorUsuarioCorregir`()
BEGIN
    -- A user holds an emission point once: repeated assignments go.
    DELETE a FROM PuntoEmision_Usuario a INNER JOIN PuntoEmision_Usuario b ON b.PuntoEmisionId = a.PuntoEmisionId AND b.UsuarioId = a.UsuarioId
        AND b.PuntoEmision_UsuarioId < a.PuntoEmision_UsuarioId;
END
