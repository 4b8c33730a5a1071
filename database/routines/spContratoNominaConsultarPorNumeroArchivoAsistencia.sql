CREATE PROCEDURE `spContratoNominaConsultarPorNumeroArchivoAsistencia`(IN _NumeroArchivoAsistencia INT)
BEGIN
    SELECT c.* FROM ContratoNomina c WHERE c.NumeroArchivoAsistencia = _NumeroArchivoAsistencia;
END
