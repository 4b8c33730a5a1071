using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit.Sdk;

[assembly: Ixmezo.Tests.ConservaArchivos]

namespace Ixmezo.Tests
{
    /// <summary>
    /// The tests leave the folder of the program (and that of the running executable, where the main
    /// window keeps its layout) as the run found it: after each test, and once more when the run
    /// ends, the files made since are removed and those changed or removed are written back, so that
    /// the program starts after the tests as before them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ConservaArchivosAttribute : BeforeAfterTestAttribute
    {
        static readonly string[] Carpetas = new[] { AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(Application.ExecutablePath) }
            .Select(c => Path.GetFullPath(c).TrimEnd('/')).Distinct().ToArray();
        static readonly HashSet<string> Directorios = new HashSet<string>(Carpetas.SelectMany(c => Directory.GetDirectories(c, "*", SearchOption.AllDirectories)));
        // The assemblies are only listed; the settings, layouts, logs and data files are kept whole.
        static readonly Dictionary<string, byte[]> Archivos = Carpetas.SelectMany(c => Directory.GetFiles(c, "*", SearchOption.AllDirectories))
            .ToDictionary(a => a, a => new[] { ".dll", ".exe", ".pdb" }.Contains(Path.GetExtension(a)) ? null : File.ReadAllBytes(a));

        static ConservaArchivosAttribute()
        {
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Restaurar();
        }

        public override void After(MethodInfo methodUnderTest)
        {
            Restaurar();
        }

        static void Restaurar()
        {
            foreach (string carpeta in Carpetas.SelectMany(c => Directory.GetDirectories(c, "*", SearchOption.AllDirectories)).Where(c => !Directorios.Contains(c)))
                if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true);
            foreach (string archivo in Carpetas.SelectMany(c => Directory.GetFiles(c, "*", SearchOption.AllDirectories)).Where(a => !Archivos.ContainsKey(a)))
                File.Delete(archivo);
            foreach (KeyValuePair<string, byte[]> archivo in Archivos.Where(a => a.Value != null))
                if (!File.Exists(archivo.Key) || !File.ReadAllBytes(archivo.Key).SequenceEqual(archivo.Value))
                    File.WriteAllBytes(archivo.Key, archivo.Value);
        }
    }
}
