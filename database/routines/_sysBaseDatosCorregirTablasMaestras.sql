CREATE PROCEDURE `_sysBaseDatosCorregirTablasMaestras`()
BEGIN
    -- The payment-method types the updater names (codes 01 and 20) stand in TipoMetodoPago where they are missing.
    INSERT IGNORE INTO TipoMetodoPago (TipoMetodoPagoId, Codigo, Nombre) VALUES
        (1, '01', 'SIN UTILIZACION DEL SISTEMA FINANCIERO'), (2, '20', 'OTROS CON UTILIZACION DEL SISTEMA FINANCIERO');
END
