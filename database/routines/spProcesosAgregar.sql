CREATE PROCEDURE `spProcesosAgregar`(IN _ModuloId INT, IN _TipoComprobanteDiarioId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Contabilizar VARCHAR(250), IN _Visible VARCHAR(250), IN _Notas TEXT)
BEGIN
    INSERT INTO Proceso (ModuloId, TipoComprobanteDiarioId, Codigo, Nombre, Contabilizar, Visible, Notas)
    VALUES (_ModuloId, _TipoComprobanteDiarioId, _Codigo, _Nombre, _Contabilizar, _Visible, _Notas);
    SELECT LAST_INSERT_ID();
END
