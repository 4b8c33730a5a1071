CREATE PROCEDURE `spComprasVerificarPuntosEmisionErrores`()
BEGIN
    UPDATE Compra c JOIN LibroDiario_Compra x ON x.CompraId = c.CompraId JOIN LibroDiario l ON l.LibroDiarioId = x.LibroDiarioId
    SET l.PuntoEmisionId = c.PuntoEmisionId WHERE l.PuntoEmisionId <> c.PuntoEmisionId;
END
