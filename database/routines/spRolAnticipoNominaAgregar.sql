CREATE PROCEDURE `spRolAnticipoNominaAgregar`(IN _EstadoDocumentoId INT, IN _ContratoNominaId INT, IN _FechaEmision DATETIME, IN _Anio INT, IN _Mes INT, IN _Serie VARCHAR(250), IN _Numero INT, IN _Monto DECIMAL(20,8))
BEGIN
    INSERT INTO RolAnticipoNomina (EstadoDocumentoId, ContratoNominaId, Fecha, FechaEmision, Anio, Mes, Serie, Numero, Monto)
    VALUES (_EstadoDocumentoId, _ContratoNominaId, NOW(), _FechaEmision, _Anio, _Mes, _Serie, _Numero, _Monto);
    SELECT LAST_INSERT_ID();
END
