-- Seed rows of the purchases module: the kinds of tax voucher a supplier's document or a
-- withholding voucher is filed under (the ids of Negocio.Sistema.TiposDocumentosElectronicos).
INSERT IGNORE INTO `TipoComprobante` (`TipoComprobanteId`, `Codigo`, `Nombre`) VALUES
  (1, '01', 'FACTURA'),
  (3, '03', 'LIQUIDACION DE COMPRA'),
  (4, '04', 'NOTA DE CREDITO'),
  (5, '05', 'NOTA DE DEBITO'),
  (7, '07', 'COMPROBANTE DE RETENCION');
