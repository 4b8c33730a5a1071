CREATE PROCEDURE `spTercerosRecaudadoresModificar`(IN _TerceroRecaudadorId INT, IN _Codigo VARCHAR(250), IN _PorcentajeComision DECIMAL(20,8))
BEGIN
    UPDATE TerceroRecaudador SET Codigo = _Codigo, PorcentajeComision = _PorcentajeComision WHERE TerceroRecaudadorId = _TerceroRecaudadorId;
END
