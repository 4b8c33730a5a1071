CREATE PROCEDURE `spDetallePesoBasculaAgregar`(IN _PesoBasculaId INT, IN _PesoBruto DECIMAL(18,8), IN _Tara DECIMAL(18,8), IN _PesoNeto DECIMAL(18,8), IN _Quintales DECIMAL(18,8))
BEGIN
    INSERT INTO DetallePesoBascula (PesoBasculaId, PesoBruto, Tara, PesoNeto, Quintales)
    VALUES (_PesoBasculaId, _PesoBruto, _Tara, _PesoNeto, _Quintales);
    SELECT LAST_INSERT_ID();
END
