/*
 * Appends lines to log files in the application folder, opening and closing the file on each call.
 * Each method swallows any exception, so a logging failure never reaches the caller.
 */
using System;
using System.IO;
using Ixmezo.Entorno;


namespace Ixmezo.Utilitarios
{
   public class Log
   {
      /// <summary>
      /// Computed once, when the class is first used, so later changes to PathAplicacion do not
      /// move this default log.
      /// </summary>
      public static string fileName = Path.Combine(Ixmezo.Entorno.Variables.PathAplicacion,"Async.log.dat");
      
      public static void EscribirIncluirFecha(string data)
		{
			try
			{
         // Uses local time in the current culture's default format, giving lines like "[date time]
         // message".
         string strFecha = System.DateTime.Now.ToString();

         string strTexto = "["+strFecha+"] "+data;

			// Append creates the file if it is missing, and disposing the writer flushes and
			// closes it.
			using (FileStream fileStream = new FileStream(fileName, FileMode.Append))
			using (StreamWriter streamWriter = new StreamWriter(fileStream))
			{
			streamWriter.WriteLine(strTexto);
			}
			}
			catch
			{
			}
		}

		public static void Escribir (string data)
		{
			try
			{
         string strFecha = System.DateTime.Now.ToString();

         string strTexto = "["+strFecha+"] "+data;

         using (FileStream fileStream = new FileStream(fileName, FileMode.Append))
         using (StreamWriter streamWriter = new StreamWriter(fileStream))
         {
         streamWriter.WriteLine(strTexto);
         }
         } 
         catch {}
      }
      
      /// <summary>
      /// Writes data exactly as given, without the bracketed date prefix.
      /// </summary>
      public static void EscribirSinFecha(string data)
		{
			try
			{
			using (FileStream fileStream = new FileStream(fileName, FileMode.Append))
			using (StreamWriter streamWriter = new StreamWriter(fileStream))
			{
			streamWriter.WriteLine(data);
			}
			}
			catch
			{
			}
		}


      public static void Escribir (string archivo, string data)
		{
			try
			{
         string strFecha = System.DateTime.Now.ToString();

         string strTexto = "["+strFecha+"] "+data;

			// If archivo is an absolute path, Path.Combine returns it unchanged and ignores
			// PathAplicacion.
			using (FileStream fileStream = new FileStream(System.IO.Path.Combine(Ixmezo.Entorno.Variables.PathAplicacion,archivo), FileMode.Append))
			using (StreamWriter streamWriter = new StreamWriter(fileStream))
			{
			streamWriter.WriteLine(strTexto);
			}
			}
			catch
			{
			}
		}
	}
}
