CREATE PROCEDURE `adInventarioCostoModuloPorDocumento`(IN _DocumentoId INT, IN _Fecha DATETIME)
BEGIN
    CALL adInventarioCostoModuloPorDocumentoPorFechas(_DocumentoId, MAKEDATE(YEAR(_Fecha), 1), _Fecha);
END
