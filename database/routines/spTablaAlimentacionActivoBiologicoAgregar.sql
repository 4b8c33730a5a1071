CREATE PROCEDURE `spTablaAlimentacionActivoBiologicoAgregar`(IN _RazaId INT, IN _Semana INT, IN _Cantidad DECIMAL(20,8))
BEGIN
    INSERT INTO TablaAlimentacionActivoBiologico (RazaId, Semana, Cantidad) VALUES (_RazaId, _Semana, _Cantidad);
    SELECT LAST_INSERT_ID();
END
