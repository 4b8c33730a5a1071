CREATE PROCEDURE `spTablaAlimentacionActivoBiologicoModificar`(IN _TablaAlimentacionActivoBiologicoId INT, IN _RazaId INT, IN _Semana INT, IN _Cantidad DECIMAL(20,8))
BEGIN
    UPDATE TablaAlimentacionActivoBiologico SET RazaId = _RazaId, Semana = _Semana, Cantidad = _Cantidad WHERE TablaAlimentacionActivoBiologicoId = _TablaAlimentacionActivoBiologicoId;
END
