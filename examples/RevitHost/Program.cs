// Stand-in for Revit, the host program: it does Revit's part in running one external command and
// no more.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitHost
{
    /// <summary>
    /// Reads the add-in manifest beside ValteTec.dll, creates the command named on the command line
    /// from the manifest's Assembly and FullClassName, and runs it on an open project, or on none
    /// when --no-document is given.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            string className = args.FirstOrDefault(a => a != "--no-document");
            string manifest = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ValteTec.addin");
            XElement addIn = XDocument.Load(manifest).Root.Elements("AddIn")
                .FirstOrDefault(e => (string)e.Element("FullClassName") == className);
            if (addIn == null)
            {
                Console.Error.WriteLine("Unknown command '" + className + "': ValteTec.addin names no such class.");
                return 2;
            }

            string assembly = Path.Combine(Path.GetDirectoryName(manifest), (string)addIn.Element("Assembly"));
            Type type = Assembly.LoadFrom(assembly).GetType(className, true);
            IExternalCommand command = (IExternalCommand)Activator.CreateInstance(type);

            UIApplication application = new UIApplication();
            if (!args.Contains("--no-document"))
            {
                application.ActiveUIDocument = new UIDocument
                {
                    Document = new Document { ProjectInformation = new ProjectInformation() }
                };
            }

            string message = "";
            Result result = command.Execute(new ExternalCommandData { Application = application }, ref message, new ElementSet());
            Console.WriteLine(result);
            if (message != "")
            {
                Console.WriteLine(message);
            }
            return 0;
        }
    }
}
