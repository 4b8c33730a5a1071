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
    /// Every test leaves the folder of the program (and that of the running executable, where the
    /// main window keeps its layout) as it found it: the files it made are removed, those it changed
    /// or removed are written back, so that the program starts after the tests as before them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ConservaArchivosAttribute : BeforeAfterTestAttribute
    {
        static readonly string[] Carpetas = new[] { AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(Application.ExecutablePath) }
            .Select(c => Path.GetFullPath(c).TrimEnd('/')).Distinct().ToArray();
        HashSet<string> _Carpetas;
        Dictionary<string, byte[]> _Archivos;

        public override void Before(MethodInfo methodUnderTest)
        {
            _Carpetas = new HashSet<string>(Carpetas.SelectMany(c => Directory.GetDirectories(c, "*", SearchOption.AllDirectories)));
            // The assemblies are only listed; the settings, layouts and data files are kept whole.
            _Archivos = Carpetas.SelectMany(c => Directory.GetFiles(c, "*", SearchOption.AllDirectories))
                .ToDictionary(a => a, a => new[] { ".dll", ".exe", ".pdb" }.Contains(Path.GetExtension(a)) ? null : File.ReadAllBytes(a));
        }

        public override void After(MethodInfo methodUnderTest)
        {
            foreach (string carpeta in Carpetas.SelectMany(c => Directory.GetDirectories(c, "*", SearchOption.AllDirectories)).Where(c => !_Carpetas.Contains(c)))
                if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true);
            foreach (string archivo in Carpetas.SelectMany(c => Directory.GetFiles(c, "*", SearchOption.AllDirectories)).Where(a => !_Archivos.ContainsKey(a)))
                File.Delete(archivo);
            foreach (KeyValuePair<string, byte[]> archivo in _Archivos.Where(a => a.Value != null))
                if (!File.Exists(archivo.Key) || !File.ReadAllBytes(archivo.Key).SequenceEqual(archivo.Value))
                    File.WriteAllBytes(archivo.Key, archivo.Value);
        }
    }
}
