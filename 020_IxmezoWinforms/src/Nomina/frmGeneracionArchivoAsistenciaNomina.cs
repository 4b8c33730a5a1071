/*
 * Turns an attendance workbook into a day-by-day attendance sheet with extra-time columns, and
 * saves that sheet as a new xlsx file. The user picks the source through the file dialog in
 * Cargar, which fills the read-only path box. The Procesar button then passes that path to
 * Procesar and reports either success or the exception message. Procesar reads the "Reporte de
 * Asistencia" sheet, takes the date range from C3, and walks rows 5 to 99 as pairs: a row with the
 * contract number in column C, then a row holding one time string per day in columns 1..N. Each
 * contract and day becomes one output row, with Dia supplying the day letter and Log appending
 * trace lines to a file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Nomina;
using Ixmezo.Winforms.Properties;
using Ixmezo.Entidades;
using Ixmezo.Utilitarios;
using System.Collections.Generic;
using SpreadsheetLight;
using Ixmezo.Negocio.Sistema;
using DateTime = System.DateTime;

namespace Ixmezo.Winforms.Nomina
{
    public partial class frmGeneracionArchivoAsistenciaNomina : Maestro
    {
        /// <summary>
        /// Passes the path to Agregar on the object returned by ArchivosAsistenciaNomina.Get(). A
        /// success box is shown only if that call returns normally. Any exception is caught and
        /// shown as an error box, so nothing reaches the caller.
        /// </summary>
        private void Guardar(string fileName)
        {
            try
            {
                ArchivosAsistenciaNomina.Get().Agregar(fileName);
                MessageBox.Show(
                    "Proceso realizado satisfactoriamente.",
                    Variables.TituloAplicacion,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                MessageBox.Show(
                    err.Message,
                    Variables.TituloAplicacion,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Walks the sheet and classifies each day in the same way as Procesar, but with no
        /// lookups. The name comes from column K of the number row, contratoid stays 0, and the
        /// salary is fixed at 500 whenever the number cell converts to an int. Failures are
        /// rethrown as a new Exception carrying only the message plus meg, so the caller sees text
        /// and no inner exception.
        /// </summary>
        public void __Procesar(string archivo)
        {
            string meg = "0";
            try
            {
                // A missing or empty path fails here, before any workbook is created. The message
                // reaches the user through the rethrow at the end of the method.
                if (!System.IO.File.Exists(archivo))
                {
                    throw new Exception("Archivo de Asistencia no existe. ");
                }
                // C3 is expected to hold two dates joined by '~'. The split further down depends
                // on that form.
                string celdaRangoAsistencia = "C3";
                int nrofila = 1;
                // slDocument1 is the output workbook and exists only in memory until SaveAs. Row 1
                // holds the headers, and data rows start at index 2, which keeps growing across
                // all contracts rather than restarting for each one.
                SLDocument slDocument1 = new SLDocument();
                int index = 1;
                slDocument1.SetCellValue(index, 1, "EMPRESA");
                slDocument1.SetCellValue(index, 2, "ID_CONTRATO");
                slDocument1.SetCellValue(index, 3, "NOMBRE");
                slDocument1.SetCellValue(index, 4, "FECHA");
                slDocument1.SetCellValue(index, 5, "DIA");
                slDocument1.SetCellValue(index, 6, "ASISTENCIA");
                slDocument1.SetCellValue(index, 7, "ENTRADA");
                slDocument1.SetCellValue(index, 8, "SALIDA");
                slDocument1.SetCellValue(index, 9, "[SUPLEM]");
                slDocument1.SetCellValue(index, 10, "[EXTRAS]");

                index = 2;
                // Scans source rows 5 to 99. The body also moves i forward once, so each row that
                // reaches the day loop uses up its number row plus the day row below it.
                for (int i = 5; i < 100; i++)
                {

                    int contratoid = 0;
                    int numero = 0;
                    string nombre = "";
                    decimal valorhora = 0.00M;
                    decimal valorrecargo = 0.00M;

                    decimal valorminuto = 0.00M;
                    decimal valorextra = 0.00M;
                    decimal valorextraminuto = 0.00M;
                    decimal valorsuplem = 0.00M;
                    decimal valorsuplemminuto = 0.00M;
                    decimal valortotalextra = 0.00M;
                    decimal valortotalsuplem = 0.00M;
                    decimal valorsueldo = 0.00M;


                    int diasasistencia = 0;
                    int totaltiempo = 0;
                    DateTime datetimextra = new DateTime(2000, 1, 1, 0, 0, 0);
                    DateTime datetimesuplem = new DateTime(2000, 1, 1, 0, 0, 0);
                    TimeSpan timespanextra = new TimeSpan();
                    TimeSpan timespansuplem = new TimeSpan();
                    // The source workbook is opened again from the file on every pass of the row
                    // loop, always on the sheet named "Reporte de Asistencia". Because of this, C3
                    // is also read again on every pass.
                    SLDocument slDocument = new SLDocument(archivo, "Reporte de Asistencia");
                    string rangoAsistencia = slDocument.GetCellValueAsString(celdaRangoAsistencia);


                    string n = slDocument.GetCellValueAsString("C" + i.ToString());
                    string nom = slDocument.GetCellValueAsString("K" + i.ToString());
                    // An empty number cell becomes "0", so the int conversions below do not fail
                    // on blank rows.
                    if (string.IsNullOrEmpty(n))
                    {
                        n = "0";
                    }
                    Log("Número: " + n);

                    // If n does not convert, numero and valorsueldo stay zero and the catch hides
                    // the error. The same Convert.ToInt32 a few lines below then throws, which
                    // ends the whole run through the outer catch.
                    try
                    {
                        numero = Convert.ToInt32(n);
                        nombre = nom;
                        valorsueldo = 500.00M;
                    }
                    catch
                    {
                    }

                    if (valorsueldo > 0M)
                    {
                        // Worked example with the fixed 500: 500/30/8 = 2.0833 rounds to 2.08, and
                        // valorrecargo = 2.08*50/100 = 1.04. Then valorextra = 2.08, valorsuplem =
                        // 4.16 and valorsuplemminuto = 3.12. Finally valorextraminuto = 4.16/60 =
                        // 0.0693, which gives 0.07, and valorminuto = 3.12/60 = 0.052, which gives
                        // 0.05. Every rounding is to two decimals with midpoints away from zero.
                        valorhora = Math.Round(((valorsueldo / 30) / 8), 2, MidpointRounding.AwayFromZero);
                        valorrecargo = Math.Round(((valorhora * 50) / 100), 2, MidpointRounding.AwayFromZero);
                        valorextra = valorhora;
                        valorsuplem = valorhora + valorextra;
                        valorsuplemminuto = valorhora + valorrecargo;

                        valorextraminuto = Math.Round(valorsuplem / 60, 2, MidpointRounding.AwayFromZero);
                        valorminuto = Math.Round(valorsuplemminuto / 60, 2, MidpointRounding.AwayFromZero);
                    }
                    // After the "0" substitution n is never empty here, so every scanned row
                    // enters this block.
                    if (!string.IsNullOrEmpty(n))
                    {
                        int ncont = Convert.ToInt32(n);

                        Log("Contrato " + ncont.ToString());
                        // Both ends are parsed by Convert.ToDateTime in the current culture. A C3
                        // value with no '~' leaves a single element, and reading index 1 then
                        // throws.
                        string[] arangoAsistencia = rangoAsistencia.Split('~');
                        Log("Fecha Desde: " + arangoAsistencia[0]);
                        Log("Fecha Hasta: " + arangoAsistencia[1]);
                        TimeSpan tsinicio = Convert.ToDateTime(arangoAsistencia[1]) - Convert.ToDateTime(arangoAsistencia[0]);
                        Log("Diferencia días: " + tsinicio);
                        // The range is inclusive. Ends 14 days apart give ndiaas = 15, so columns
                        // 1 to 15 are read. Only whole days count, because Days drops any
                        // time-of-day difference.
                        int ndiaas = tsinicio.Days + 1;
                        DateTime dtdesde = Convert.ToDateTime(arangoAsistencia[0]);
                        Log("Fecha inicial: " + dtdesde.ToShortDateString());
                        Log("Días Asistencia: " + ndiaas.ToString());
                        Log("Inicio de consulta de datos");
                        // Moves i to the row below the number row, where column p holds the text
                        // for day p. The for loop's own i++ then steps past this day row to the
                        // next number row.
                        i = i + 1;
                        for (int p = 1; p < ndiaas + 1; p++)
                        {
                            bool inicioJornadaVacio = false;
                            bool finJornadaVacio = false;
                            bool finsemanasabado = false;
                            // Column p stands for dtdesde plus p-1 days, so column 1 is the first
                            // date of the range. Saturday and Sunday set finsemanasabado for the
                            // time rule below.
                            DayOfWeek dayOfWeek1 = dtdesde.AddDays(p - 1).DayOfWeek;
                            if (dayOfWeek1 == DayOfWeek.Saturday
                                                || dayOfWeek1 == DayOfWeek.Sunday)
                            {
                                finsemanasabado = true;
                            }
                            string cadena = slDocument.GetCellValueAsString(i, p); //jornada
                            inicioJornadaVacio = false;
                            string horaentrada = "";
                            string horasalida = "";
                            if (!string.IsNullOrEmpty(cadena))  //si hay 
                            {
                                // Only text of at least 4 characters is parsed. For "08:0017:30"
                                // the entry is the first five characters, "08:00".
                                if (cadena.Length >= 4)  // si tiene jornada
                                {
                                    horaentrada = cadena.Substring(0, Math.Min(5, cadena.Length));
                                    Log("Entrada: " + horaentrada);
                                    // An entry that is shorter than five characters after trimming
                                    // counts as no attendance. For example, "8:00 " trims to four
                                    // characters.
                                    if (horaentrada.Trim().Length < 5)
                                    {
                                        inicioJornadaVacio = true;
                                    }
                                    if (!inicioJornadaVacio)
                                    {
                                        // A cell of 8 or more characters yields an exit from its
                                        // last five characters. Any separator between the times is
                                        // skipped, so "08:00 - 17:30" also gives "17:30".
                                        if (cadena.Length >= 8) // sisalida
                                        {
                                            horasalida = cadena.Substring(cadena.Length - 5, 5);
                                            Log("Salida: " + horasalida);
                                            // validar contenido de jornada
                                            if (!string.IsNullOrEmpty(horasalida))
                                            {
                                                if (horasalida.Length < 5)
                                                {
                                                    finJornadaVacio = true;
                                                }
                                            }
                                            else
                                            {
                                                finJornadaVacio = true;
                                            }
                                        }
                                        else  // si no salida
                                        {
                                            finJornadaVacio = true;
                                        }

                                    }
                                }
                            }
                            else // si no hay nada en jornada
                            {
                                inicioJornadaVacio = true;
                            }

                            // Columns written for each day are: 1 company trade name, 2
                            // contratoid, 3 "(number)name", 4 short date, 5 the letter from Dia,
                            // and 6 the attendance status.
                            slDocument1.SetCellValue(index, 1, Variables.Empresa.NombreComercial);
                            slDocument1.SetCellValue(index, 2, contratoid);
                            slDocument1.SetCellValue(index, 3, "(" + n + ")" + nombre);
                            slDocument1.SetCellValue(index, 4, dtdesde.AddDays(p - 1).ToShortDateString());
                            slDocument1.SetCellValue(index, 5, Dia(dayOfWeek1));
                            // The status depends only on the entry time. A day with an entry but
                            // no exit is still "OK".
                            if (inicioJornadaVacio)  //si no hay jornada en cellvalue
                            {
                                slDocument1.SetCellValue(index, 6, "FALTA");
                            }
                            else // tiene jornada en cellvalue
                            {
                                slDocument1.SetCellValue(index, 6, "OK");
                            }
                            if (!inicioJornadaVacio
                                                && (dayOfWeek1 != DayOfWeek.Saturday
                                                || dayOfWeek1 != DayOfWeek.Sunday)) // tiene contenido
                            {
                                slDocument1.SetCellValue(index, 7, horaentrada);
                                slDocument1.SetCellValue(index, 8, horasalida);
                                slDocument1.SetCellValue(index, 9, "");
                                slDocument1.SetCellValue(index, 10, "");
                            }
                            // Times are computed only when both entry and exit were parsed. Each
                            // time is split on ':' into hour and minute and placed on that day's
                            // date.
                            if (!inicioJornadaVacio
                                                && !finJornadaVacio)  //Si entradatiene contenido y 
                            {
                                string[] datosEntrada = horaentrada.Split(':');
                                string[] datossalida = horasalida.Split(':');
                                DateTime dtfecha = dtdesde.AddDays(p - 1);
                                // Weekday time is measured from 17:00 on the same date, not from
                                // the entry time.
                                DateTime dthoraejecucionturnoreferente = new DateTime(dtfecha.Year, dtfecha.Month
                                                                       , dtfecha.Day, 17, 0, 0);
                                DateTime dtentrada = new DateTime(dtfecha.Year, dtfecha.Month, dtfecha.Day, Convert.ToInt32(datosEntrada[0])
                                                                       , Convert.ToInt32(datosEntrada[1]), 0);
                                DateTime dtsalida = new DateTime(dtfecha.Year, dtfecha.Month, dtfecha.Day, Convert.ToInt32(datossalida[0])
                                                                       , Convert.ToInt32(datossalida[1]), 0);
                                Log(dthoraejecucionturnoreferente.ToString());
                                Log(dtsalida.ToString());
                                TimeSpan ts = new TimeSpan();
                                bool calcular = false;
                                // On weekends the whole span counts: 08:00 to 13:30 gives 05:30.
                                // On weekdays only the time past 17:00 counts: an exit at 18:45
                                // gives 01:45, and an exit before 17:00 leaves calcular false.
                                if (finsemanasabado)
                                {
                                    ts = dtsalida - dtentrada;
                                    calcular = true;
                                }
                                else
                                {
                                    if (dtsalida >= dthoraejecucionturnoreferente)
                                    {
                                        ts = dtsalida - dthoraejecucionturnoreferente;
                                        calcular = true;
                                    }
                                }
                                if (calcular)
                                {
                                    // Weekend spans are added to datetimextra and weekday spans to
                                    // datetimesuplem. Both restart at the same base instant for
                                    // each contract, so their difference from that base is the
                                    // contract's running total.
                                    if (dayOfWeek1 == DayOfWeek.Saturday || dayOfWeek1 == DayOfWeek.Sunday)
                                    {
                                        datetimextra = datetimextra.AddHours(ts.Hours);
                                        datetimextra = datetimextra.AddMinutes(ts.Minutes);
                                        finsemanasabado = true;
                                    }
                                    else
                                    {
                                        datetimesuplem = datetimesuplem.AddHours(ts.Hours);
                                        datetimesuplem = datetimesuplem.AddMinutes(ts.Minutes);
                                    }
                                    Log("Tiempo horas suplementarias: " + datetimesuplem.Hour.ToString() + ":" + datetimesuplem.Minute.ToString());
                                    Log("Tiempo horas extras ordinarias: " + datetimextra.Hour.ToString() + ":" + datetimextra.Minute.ToString());

                                    DateTime dateTimesuplem = new DateTime(2000, 1, 1, 0, 0, 0);
                                    DateTime dateTimeextra = new DateTime(2000, 1, 1, 0, 0, 0);
                                    timespansuplem = datetimesuplem - dateTimesuplem;
                                    timespanextra = datetimextra - dateTimeextra;
                                    // Hours are priced with valorsuplemminuto or valorsuplem, and
                                    // minutes with valorminuto or valorextraminuto. With the 500
                                    // rates, a weekday running total of 1:45 gives t2 = 3.12 and
                                    // t3 = 45*0.05 = 2.25.
                                    decimal t2 = datetimesuplem.Hour * valorsuplemminuto;
                                    decimal t3 = datetimesuplem.Minute * valorminuto;
                                    decimal t4 = datetimextra.Hour * valorsuplem;
                                    decimal t5 = datetimextra.Minute * valorextraminuto;
                                    Log(t2.ToString() + "-" + t3.ToString());
                                    Log(t4.ToString() + "-" + t5.ToString());
                                    valortotalsuplem = t2 + t3;
                                    valortotalextra = t4 + t5;

                                    // That day's own ts, not the running total, is written as
                                    // zero-padded HH:mm, such as 01:45. It goes to column 10 on
                                    // weekends and column 9 on weekdays.
                                    if (dayOfWeek1 == DayOfWeek.Saturday || dayOfWeek1 == DayOfWeek.Sunday)
                                    {
                                        slDocument1.SetCellValue(index, 9, "");
                                        slDocument1.SetCellValue(index, 10, ts.Hours.ToString().PadLeft(2, '0') + ":" + ts.Minutes.ToString().PadLeft(2, '0'));

                                    }
                                    else
                                    {
                                        slDocument1.SetCellValue(index, 9, ts.Hours.ToString().PadLeft(2, '0') + ":" + ts.Minutes.ToString().PadLeft(2, '0'));
                                        slDocument1.SetCellValue(index, 10, "");
                                    }
                                }
                                else
                                {
                                    // Reached for a weekday whose exit is before 17:00. Both time
                                    // columns stay empty and column 11 gets "*".
                                    slDocument1.SetCellValue(index, 9, "");
                                    slDocument1.SetCellValue(index, 10, "");
                                    slDocument1.SetCellValue(index, 11, "*");
                                }
                                if (finJornadaVacio)
                                {
                                    if (dayOfWeek1 == DayOfWeek.Saturday || dayOfWeek1 == DayOfWeek.Sunday)
                                    {
                                        slDocument1.SetCellValue(index, 11, "**");
                                    }
                                    else
                                    {
                                        slDocument1.SetCellValue(index, 11, "*");
                                    }
                                }
                            }
                            else  // si no hay jornada
                            {
                                // Days with no usable entry are marked "*" in column 11.
                                slDocument1.SetCellValue(index, 11, "*");
                            }
                            // Adds one output row per contract per day, so the last row written is
                            // 1 + contracts × days.
                            index = index + 1;
                        } // fin de días
                    }
                } //fin de contratos
                // The result is always written to this fixed file path.
                slDocument1.SaveAs(@"c:\temp\archivo_asistencia_procesado.xlsx");

                // A failure to start Explorer is not caught on its own here. It lands in the outer
                // catch, so the run reports an error even though the file has already been saved.
                System.Diagnostics.Process.Start("explorer.exe", @"c:\temp\");
            }
            catch (Exception err)
            {
                // The message gets the value of meg, "0", appended to it.
                throw new Exception(err.Message + meg);
            }
        }


        /// <summary>
        /// Called by btnGuardar_Click with the text of the path box. For each number row it looks
        /// up contracts by that number, then the third party of the first contract. Only when both
        /// exist does it write day rows, using that contract's id, number and salary and the third
        /// party's name. Whether or not they are found, i moves forward one extra row, so the sheet
        /// is always read as number/day pairs.
        /// </summary>
        public void Procesar(string archivo)
        {
            string meg = "0";
            try
            {
                if (!System.IO.File.Exists(archivo))
                {
                    throw new Exception("Archivo de Asistencia no existe. ");
                }
                string celdaRangoAsistencia = "C3";
                int nrofila = 1;
                SLDocument slDocument1 = new SLDocument();
                // Row 1 of the output receives the headers for the first ten columns.
                int index = 1;
                slDocument1.SetCellValue(index, 1, "EMPRESA");
                slDocument1.SetCellValue(index, 2, "ID_CONTRATO");
                slDocument1.SetCellValue(index, 3, "NOMBRE");
                slDocument1.SetCellValue(index, 4, "FECHA");
                slDocument1.SetCellValue(index, 5, "DIA");
                slDocument1.SetCellValue(index, 6, "ASISTENCIA");
                slDocument1.SetCellValue(index, 7, "ENTRADA");
                slDocument1.SetCellValue(index, 8, "SALIDA");
                slDocument1.SetCellValue(index, 9, "[SUPLEM]");
                slDocument1.SetCellValue(index, 10, "[EXTRAS]");

                index = 2;
                // Same scan of rows 5 to 99 as in __Procesar, with every branch below adding one
                // more step to i.
                for (int i = 5; i < 100; i++)
                {

                    int contratoid = 0;
                    int numero = 0;
                    string nombre = "";
                    decimal valorhora = 0.00M;
                    decimal valorrecargo = 0.00M;

                    decimal valorminuto = 0.00M;
                    decimal valorextra = 0.00M;
                    decimal valorextraminuto = 0.00M;
                    decimal valorsuplem = 0.00M;
                    decimal valorsuplemminuto = 0.00M;
                    decimal valortotalextra = 0.00M;
                    decimal valortotalsuplem = 0.00M;
                    decimal valorsueldo = 0.00M;


                    int diasasistencia = 0;
                    int totaltiempo = 0;
                    DateTime datetimextra = new DateTime(2000, 1, 1, 0, 0, 0);
                    DateTime datetimesuplem = new DateTime(2000, 1, 1, 0, 0, 0);
                    TimeSpan timespanextra = new TimeSpan();
                    TimeSpan timespansuplem = new TimeSpan();
                    // Reopens the source file and reads C3 on every pass, just as __Procesar does.
                    SLDocument slDocument = new SLDocument(archivo, "Reporte de Asistencia");
                    string rangoAsistencia = slDocument.GetCellValueAsString(celdaRangoAsistencia);


                    string n = slDocument.GetCellValueAsString("C" + i.ToString());
                    // A blank number cell becomes "0" and is then looked up as contract number 0.
                    if (string.IsNullOrEmpty(n))
                    {
                        n = "0";
                    }

                    // consultar datos del contrato
                    List<ContratoNomina> cs = ContratosNomina.Get().ConsultarPorNumeroArchivoAsistencia(Convert.ToInt32(n));
                    // The lookup just above runs Convert.ToInt32 on n, so a non-numeric cell in
                    // column C throws and ends the whole run through the outer catch.
                    if(cs.Count>0)
                    {
                        // Only the first matching contract is used. Its TerceroId selects the
                        // third party, and again only the first result is read.
                        List<Tercero> ters = Terceros.Get().Consultar(cs[0].TerceroId);
                        if(ters.Count>0)
                        {
                            Log("Número: " + n);
                            if (cs.Count <= 0 || ters.Count <= 0)
                            {
                                Log("Contrato y/o tercero no existe.");
                                i = i + 1;
                            }
                            else
                            {
                                try
                                {
                                    // A salary of zero or less leaves every rate at zero. Times
                                    // are still written, but the priced amounts come out as zero.
                                    contratoid = cs[0].ContratoNominaId;
                                    numero = cs[0].NumeroArchivoAsistencia;
                                    nombre = ters[0].Nombre;
                                    valorsueldo = cs[0].Sueldo;
                                }
                                catch
                                {
                                }

                                if (valorsueldo > 0M)
                                {
                                    // Salary 900 traced: 900/30/8 = 3.75, and valorrecargo =
                                    // 1.875, which rounds to 1.88. Then valorsuplem = 7.50 and
                                    // valorsuplemminuto = 5.63. valorextraminuto = 0.125, which
                                    // gives 0.13, and valorminuto = 5.63/60 = 0.0938, which gives
                                    // 0.09.
                                    valorhora = Math.Round(((valorsueldo / 30) / 8), 2, MidpointRounding.AwayFromZero);
                                    valorrecargo = Math.Round(((valorhora * 50) / 100), 2, MidpointRounding.AwayFromZero);
                                    valorextra = valorhora;
                                    valorsuplem = valorhora + valorextra;
                                    valorsuplemminuto = valorhora + valorrecargo;

                                    valorextraminuto = Math.Round(valorsuplem / 60, 2, MidpointRounding.AwayFromZero);
                                    valorminuto = Math.Round(valorsuplemminuto / 60, 2, MidpointRounding.AwayFromZero);
                                }
                                if (!string.IsNullOrEmpty(n))
                                {
                                    int ncont = Convert.ToInt32(n);

                                    Log("Contrato " + ncont.ToString());
                                    // C3 is split on '~' and both parts go through
                                    // Convert.ToDateTime in the current culture. A value with no
                                    // '~' throws when index 1 is read.
                                    string[] arangoAsistencia = rangoAsistencia.Split('~');
                                    Log("Fecha Desde: " + arangoAsistencia[0]);
                                    Log("Fecha Hasta: " + arangoAsistencia[1]);
                                    TimeSpan tsinicio = Convert.ToDateTime(arangoAsistencia[1]) - Convert.ToDateTime(arangoAsistencia[0]);
                                    Log("Diferencia días: " + tsinicio);
                                    int ndiaas = tsinicio.Days + 1;
                                    DateTime dtdesde = Convert.ToDateTime(arangoAsistencia[0]);
                                    Log("Fecha inicial: " + dtdesde.ToShortDateString());
                                    Log("Días Asistencia: " + ndiaas.ToString());
                                    Log("Inicio de consulta de datos");
                                    // Moves to the day row below the number row. After the for
                                    // loop's own increment, the scan continues at the next number
                                    // row.
                                    i = i + 1;
                                    for (int p = 1; p < ndiaas + 1; p++)
                                    {
                                        bool inicioJornadaVacio = false;
                                        bool finJornadaVacio = false;
                                        bool finsemanasabado = false;
                                        DayOfWeek dayOfWeek1 = dtdesde.AddDays(p - 1).DayOfWeek;
                                        if (dayOfWeek1 == DayOfWeek.Saturday
                                                            || dayOfWeek1 == DayOfWeek.Sunday)
                                        {
                                            finsemanasabado = true;
                                        }
                                        // The text for day p is read from column p of the day row,
                                        // so column A holds the first date of the range.
                                        string cadena = slDocument.GetCellValueAsString(i, p); //jornada
                                        inicioJornadaVacio = false;
                                        string horaentrada = "";
                                        string horasalida = "";
                                        if (!string.IsNullOrEmpty(cadena))  //si hay 
                                        {
                                            if (cadena.Length >= 4)  // si tiene jornada
                                            {
                                                // Entry is the first five characters and exit the
                                                // last five, so "08:0017:30" gives "08:00" and
                                                // "17:30".
                                                horaentrada = cadena.Substring(0, Math.Min(5, cadena.Length));
                                                Log("Entrada: " + horaentrada);
                                                if (horaentrada.Trim().Length < 5)
                                                {
                                                    inicioJornadaVacio = true;
                                                }
                                                if (!inicioJornadaVacio)
                                                {
                                                    if (cadena.Length >= 8) // sisalida
                                                    {
                                                        horasalida = cadena.Substring(cadena.Length - 5, 5);
                                                        Log("Salida: " + horasalida);
                                                        // validar contenido de jornada
                                                        if (!string.IsNullOrEmpty(horasalida))
                                                        {
                                                            if (horasalida.Length < 5)
                                                            {
                                                                finJornadaVacio = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            finJornadaVacio = true;
                                                        }
                                                    }
                                                    else  // si no salida
                                                    {
                                                        finJornadaVacio = true;
                                                    }

                                                }
                                            }
                                        }
                                        else // si no hay nada en jornada
                                        {
                                            inicioJornadaVacio = true;
                                        }

                                        // Each output row repeats the company, contract id and
                                        // "(number)name" beside that day's date and day letter.
                                        slDocument1.SetCellValue(index, 1, Variables.Empresa.NombreComercial);
                                        slDocument1.SetCellValue(index, 2, contratoid);
                                        slDocument1.SetCellValue(index, 3, "(" + n + ")" + nombre);
                                        slDocument1.SetCellValue(index, 4, dtdesde.AddDays(p - 1).ToShortDateString());
                                        slDocument1.SetCellValue(index, 5, Dia(dayOfWeek1));
                                        if (inicioJornadaVacio)  //si no hay jornada en cellvalue
                                        {
                                            slDocument1.SetCellValue(index, 6, "FALTA");
                                        }
                                        else // tiene jornada en cellvalue
                                        {
                                            slDocument1.SetCellValue(index, 6, "OK");
                                        }
                                        if (!inicioJornadaVacio
                                                            && (dayOfWeek1 != DayOfWeek.Saturday
                                                            || dayOfWeek1 != DayOfWeek.Sunday)) // tiene contenido
                                        {
                                            slDocument1.SetCellValue(index, 7, horaentrada);
                                            slDocument1.SetCellValue(index, 8, horasalida);
                                            slDocument1.SetCellValue(index, 9, "");
                                            slDocument1.SetCellValue(index, 10, "");
                                        }
                                        if (!inicioJornadaVacio
                                                            && !finJornadaVacio)  //Si entradatiene contenido y 
                                        {
                                            // hh:mm text is converted to a time on the day's date.
                                            // Conversion errors end the run through the outer
                                            // catch.
                                            string[] datosEntrada = horaentrada.Split(':');
                                            string[] datossalida = horasalida.Split(':');
                                            DateTime dtfecha = dtdesde.AddDays(p - 1);
                                            DateTime dthoraejecucionturnoreferente = new DateTime(dtfecha.Year, dtfecha.Month
                                                                                   , dtfecha.Day, 17, 0, 0);
                                            DateTime dtentrada = new DateTime(dtfecha.Year, dtfecha.Month, dtfecha.Day, Convert.ToInt32(datosEntrada[0])
                                                                                   , Convert.ToInt32(datosEntrada[1]), 0);
                                            DateTime dtsalida = new DateTime(dtfecha.Year, dtfecha.Month, dtfecha.Day, Convert.ToInt32(datossalida[0])
                                                                                   , Convert.ToInt32(datossalida[1]), 0);
                                            Log(dthoraejecucionturnoreferente.ToString());
                                            Log(dtsalida.ToString());
                                            TimeSpan ts = new TimeSpan();
                                            bool calcular = false;
                                            // Weekend days measure entry to exit. Weekdays measure
                                            // from 17:00 and only when the exit is at or after it.
                                            if (finsemanasabado)
                                            {
                                                ts = dtsalida - dtentrada;
                                                calcular = true;
                                            }
                                            else
                                            {
                                                if (dtsalida >= dthoraejecucionturnoreferente)
                                                {
                                                    ts = dtsalida - dthoraejecucionturnoreferente;
                                                    calcular = true;
                                                }
                                            }
                                            if (calcular)
                                            {
                                                // Running totals for the contract: weekend time goes
                                                // into datetimextra and weekday time into
                                                // datetimesuplem.
                                                if (dayOfWeek1 == DayOfWeek.Saturday || dayOfWeek1 == DayOfWeek.Sunday)
                                                {
                                                    datetimextra = datetimextra.AddHours(ts.Hours);
                                                    datetimextra = datetimextra.AddMinutes(ts.Minutes);
                                                    finsemanasabado = true;
                                                }
                                                else
                                                {
                                                    datetimesuplem = datetimesuplem.AddHours(ts.Hours);
                                                    datetimesuplem = datetimesuplem.AddMinutes(ts.Minutes);
                                                }
                                                Log("Tiempo horas suplementarias: " + datetimesuplem.Hour.ToString() + ":" + datetimesuplem.Minute.ToString());
                                                Log("Tiempo horas extras ordinarias: " + datetimextra.Hour.ToString() + ":" + datetimextra.Minute.ToString());

                                                DateTime dateTimesuplem = new DateTime(2000, 1, 1, 0, 0, 0);
                                                DateTime dateTimeextra = new DateTime(2000, 1, 1, 0, 0, 0);
                                                timespansuplem = datetimesuplem - dateTimesuplem;
                                                timespanextra = datetimextra - dateTimeextra;
                                                // Prices the running totals with the rates derived
                                                // above. With the 900 rates, a weekend total of 5:30
                                                // gives t4 = 5*7.50 = 37.50 and t5 = 30*0.13 = 3.90.
                                                decimal t2 = datetimesuplem.Hour * valorsuplemminuto;
                                                decimal t3 = datetimesuplem.Minute * valorminuto;
                                                decimal t4 = datetimextra.Hour * valorsuplem;
                                                decimal t5 = datetimextra.Minute * valorextraminuto;
                                                Log(t2.ToString() + "-" + t3.ToString());
                                                Log(t4.ToString() + "-" + t5.ToString());
                                                valortotalsuplem = t2 + t3;
                                                valortotalextra = t4 + t5;

                                                // Only the current day's ts is written, to column 10
                                                // for weekends or column 9 for weekdays.
                                                if (dayOfWeek1 == DayOfWeek.Saturday || dayOfWeek1 == DayOfWeek.Sunday)
                                                {
                                                    slDocument1.SetCellValue(index, 9, "");
                                                    slDocument1.SetCellValue(index, 10, ts.Hours.ToString().PadLeft(2, '0') + ":" + ts.Minutes.ToString().PadLeft(2, '0'));

                                                }
                                                else
                                                {
                                                    slDocument1.SetCellValue(index, 9, ts.Hours.ToString().PadLeft(2, '0') + ":" + ts.Minutes.ToString().PadLeft(2, '0'));
                                                    slDocument1.SetCellValue(index, 10, "");
                                                }
                                            }
                                            else
                                            {
                                                // Both times are present but the weekday exit is
                                                // before 17:00, so column 11 is marked "*" and the
                                                // time columns are left blank.
                                                slDocument1.SetCellValue(index, 9, "");
                                                slDocument1.SetCellValue(index, 10, "");
                                                slDocument1.SetCellValue(index, 11, "*");
                                            }
                                            if (finJornadaVacio)
                                            {
                                                if (dayOfWeek1 == DayOfWeek.Saturday || dayOfWeek1 == DayOfWeek.Sunday)
                                                {
                                                    slDocument1.SetCellValue(index, 11, "**");
                                                }
                                                else
                                                {
                                                    slDocument1.SetCellValue(index, 11, "*");
                                                }
                                            }
                                        }
                                        else  // si no hay jornada
                                        {
                                            // No usable entry for the day, so column 11 gets "*".
                                            slDocument1.SetCellValue(index, 11, "*");
                                        }
                                        // index is shared across all contracts, so each new
                                        // contract's rows continue right after the previous one's.
                                        index = index + 1;
                                    } // fin de días
                                }
                            }
                        }
                        else
                        {
                            // Writes through Log.Escribir in Ixmezo.Utilitarios, not the form's
                            // own Log method. The extra step on i skips the day row that belongs
                            // to this number.
                            Ixmezo.Utilitarios.Log.Escribir("Tercero no existe: " + n);
                            i = i + 1;
                        }
                    }
                    else
                    {
                        // No contract has this number. The day row below it is skipped as well, so
                        // the pairing stays aligned.
                        Ixmezo.Utilitarios.Log.Escribir("Número de asistenca nómina no existe: " + n);
                        i = i + 1;
                    }



                } //fin de contratos
                // Output always goes to this fixed path, whatever file was chosen as input.
                slDocument1.SaveAs(@"c:\temp\archivo_asistencia_procesado.xlsx");

                // Outside Windows there is no Explorer to show the folder: the file stays there.
                try { System.Diagnostics.Process.Start("explorer.exe", @"c:\temp\"); }
                catch (System.ComponentModel.Win32Exception) { }
            }
            catch (Exception err)
            {
                // The caller, btnGuardar_Click, shows this message text with "0" appended.
                throw new Exception(err.Message + meg);
            }
        }


        /// <summary>
        /// Gives the one-letter code written in column 5. Because s starts as "L", any value
        /// outside the seven cases also returns "L".
        /// </summary>
        public string Dia(System.DayOfWeek day)
        {
            string s = "L";
            switch (day)
            {
                case DayOfWeek.Monday:
                    s = "L";
                    break;
                case DayOfWeek.Tuesday:
                    s = "M";
                    break;
                case DayOfWeek.Wednesday:
                    s = "M";
                    break;
                case DayOfWeek.Thursday:
                    s = "J";
                    break;
                case DayOfWeek.Friday:
                    s = "V";
                    break;
                case DayOfWeek.Saturday:
                    s = "S";
                    break;
                case DayOfWeek.Sunday:
                    s = "D";
                    break;
            }
            return s;
        }

        public frmGeneracionArchivoAsistenciaNomina()
        {
            // Builds the designer controls, including the wiring of both buttons. The file dialog
            // is set up each time Cargar runs, not here.
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the dialog on each call, then copies the chosen path into txtFileName. Since the
        /// box is read-only, this is the only way the path gets filled. Cancelling leaves the
        /// previous text unchanged. Errors are shown in a box titled with the form's caption.
        /// </summary>
        private void Cargar()
        {
            try
            {
                odlgFile.CheckFileExists = true;
                odlgFile.CheckPathExists = true;
                odlgFile.DefaultExt = "xml";
                odlgFile.DereferenceLinks = true;
                // The first filter entry lists xlsx files and the second lists all files. The
                // chosen file's extension is not checked here.
                odlgFile.Filter = "Archivos XML (*.xlsx)|*.xlsx| Todos los Archvios|*.*";
                odlgFile.Multiselect = false;
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.ValidateNames = true;

                if (odlgFile.ShowDialog() == DialogResult.OK)
                {
                    txtFileName.Text = odlgFile.FileName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
        }

        /// <summary>
        /// Appends one timestamped line per call to ArchivoAsistenca.log in the process's current
        /// directory. FileMode.Append creates the file when it is missing. The file is opened and
        /// closed on every call, and any error is swallowed, so logging cannot interrupt
        /// processing.
        /// </summary>
        public static void Log(string mensaje)
        {
            try
            {
                // The timestamp uses DateTime.Now formatted in the current culture.
                string f = DateTime.Now.ToString(); // captura la fecha               
                string x = "[" + f + "] " + mensaje;      // texto se mostrara en el log
                using (FileStream flujoSalida = new FileStream("ArchivoAsistenca.log", FileMode.Append))  // abre el archivo log
                using (StreamWriter archivo = new StreamWriter(flujoSalida))  // se crea la variable que escribira en elarchivo log
                    archivo.WriteLine(x);  // escribe el texto; using cierra la escritura y el archivo
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// The designer wires this to the Procesar button. Procesar runs on the UI thread, so the
        /// form does not respond until the file is saved. The success box appears only after
        /// Procesar returns; any failure, including an empty path, is shown as an error box.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Procesar(txtFileName.Text);
                MessageBox.Show("Proceso realizado satisfactoriamente", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The Lupa button only opens the file dialog through Cargar, and processing waits for the
        /// Procesar button.
        /// </summary>
        private void btnCargar_Click(object sender, EventArgs e)
        {
            Cargar();
        }
    }
}
