CREATE PROCEDURE `spCierresCajaAgregar`(IN _PerfilId INT, IN _UsuarioId INT, IN _EstadoDocumentoId INT, IN _FechaEmision DATETIME, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _MontoEfectivo DECIMAL(20,8), IN _MontoValoresFisicos DECIMAL(20,8), IN _Faltante DECIMAL(20,8), IN _Sobrante DECIMAL(20,8), IN _Numero INT, IN _Notas TEXT)
BEGIN
    INSERT INTO CierreCaja (PerfilId, UsuarioId, EstadoDocumentoId, Fecha, FechaEmision, FechaDesde, FechaHasta, MontoEfectivo, MontoValoresFisicos, Faltante, Sobrante, Numero, Notas)
    VALUES (_PerfilId, _UsuarioId, _EstadoDocumentoId, NOW(), _FechaEmision, _FechaDesde, _FechaHasta, _MontoEfectivo, _MontoValoresFisicos, _Faltante, _Sobrante, _Numero, IFNULL(_Notas, ''));
    SELECT LAST_INSERT_ID();
END
