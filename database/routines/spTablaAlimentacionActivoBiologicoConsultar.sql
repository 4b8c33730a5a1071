CREATE PROCEDURE `spTablaAlimentacionActivoBiologicoConsultar`(IN _TablaAlimentacionActivoBiologicoId INT)
BEGIN
    SELECT t.TablaAlimentacionActivoBiologicoId, t.RazaId, t.Semana, t.Cantidad FROM TablaAlimentacionActivoBiologico t WHERE t.TablaAlimentacionActivoBiologicoId = _TablaAlimentacionActivoBiologicoId;
END
