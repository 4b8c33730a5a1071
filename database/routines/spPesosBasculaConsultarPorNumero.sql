CREATE PROCEDURE `spPesosBasculaConsultarPorNumero`(IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    SELECT * FROM PesoBascula WHERE Serie = _Serie AND Numero = _Numero;
END
