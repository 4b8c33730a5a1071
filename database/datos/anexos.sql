-- Seed rows of the transactions annex (ATS): the codes the annex gives each kind of identification
-- of a supplier (purchases) and of a customer (sales).
UPDATE `TipoIdentificacion` SET `CodigoCompraATS` = '01', `CodigoVentaATS` = '04' WHERE `Codigo` = 'R';
UPDATE `TipoIdentificacion` SET `CodigoCompraATS` = '02', `CodigoVentaATS` = '05' WHERE `Codigo` = 'C';
UPDATE `TipoIdentificacion` SET `CodigoCompraATS` = '03', `CodigoVentaATS` = '06' WHERE `Codigo` = 'P';
UPDATE `TipoIdentificacion` SET `CodigoVentaATS` = '07' WHERE `Codigo` = 'F';
UPDATE `TipoIdentificacion` SET `CodigoCompraATS` = '03', `CodigoVentaATS` = '08' WHERE `Codigo` = 'E';
