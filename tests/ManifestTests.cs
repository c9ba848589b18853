/*
 * Checks ValteTec.addin against the built assembly. Every type that implements IExternalCommand
 * must appear once as a FullClassName, each entry must name ValteTec.dll, and no two entries may
 * share a ClientId.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Autodesk.Revit.UI;
using Xunit;

namespace ValteTec.Tests
{
    /// <summary>
    /// Revit runs a command only when the add-in manifest names it.
    /// </summary>
    public class ManifestTests
    {
        [Fact]
        public void ManifestNamesEveryCommandClassOnce()
        {
            string[] commands = typeof(ValteTec.BeamCmd.BeamAssignCommand).Assembly.GetTypes()
                .Where(t => typeof(IExternalCommand).IsAssignableFrom(t))
                .Select(t => t.FullName).OrderBy(n => n).ToArray();
            XElement[] entries = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ValteTec.addin"))
                .Root.Elements("AddIn").ToArray();

            Assert.All(entries, e => Assert.Equal("ValteTec.dll", (string)e.Element("Assembly")));
            Assert.Equal(entries.Length, entries.Select(e => (string)e.Element("ClientId")).Distinct().Count());
            // Both lists are sorted, so the order of entries does not matter. A duplicate, an
            // extra or a missing name on either side still fails.
            Assert.Equal(commands, entries.Select(e => (string)e.Element("FullClassName")).OrderBy(n => n).ToArray());
        }
    }
}
