CREATE PROCEDURE `adInventarioCostoKardexPorDocumento`(IN _DocumentoId INT, IN _Fecha DATETIME)
BEGIN
    CALL adInventarioCostoKardexPorDocumentoPorFechas(_DocumentoId, MAKEDATE(YEAR(_Fecha), 1), _Fecha);
END
