CREATE PROCEDURE `spListasVentaConsultarOrdenOrden`()
BEGIN
    SELECT * FROM ListaVenta ORDER BY Orden;
END
