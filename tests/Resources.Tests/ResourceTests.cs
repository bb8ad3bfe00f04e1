using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Brarovo.UI.NomenclatureManagement.Markup;
using Xunit;

namespace Resources.Tests
{
    public class ResourceTests
    {
        // The client assembly; its resource classes are internal, so they are read through reflection.
        private static readonly Assembly Client = Assembly.Load("BrarovoBackOffice");

        private static object ReadResourceProperty(string className, string property)
        {
            var type = Client.GetType(className, true);
            return type.GetProperty(property, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
        }

        private static Control[] AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c))).ToArray();
        }

        [Fact]
        public void UiResourcesReadAStringOfThreeMergedParts()
        {
            // Brarovo.UI.Properties.Resources is one class built from the parts 002, 003 and 012.
            Assert.Equal("AcceptPayOutAllSumsEqual", ReadResourceProperty("Brarovo.UI.Properties.Resources", "AcceptPayOutAllSumsEqual"));
            Assert.Equal("AdvancedVideoSettingsRepositoryConfiguration", ReadResourceProperty("Brarovo.UI.Properties.Resources", "AdvancedVideoSettingsRepositoryConfiguration"));
        }

        [Fact]
        public void GuiCommonResourcesReadAPlaceholderImage()
        {
            var image = Assert.IsType<Bitmap>(ReadResourceProperty("Brarovo.GuiCommon.Properties.Resources", "excelIconSmall1"));
            Assert.Equal(new Size(1, 1), image.Size);
        }

        [Fact]
        public void DesignerResourcesOfAControlReadTypedValues()
        {
            // The manifest name that ComponentResourceManager(typeof(EgaisStatusLabel)) asks for.
            var resources = new ResourceManager("Brarovo.UI.Egais.Controls.EgaisStatusLabel", Client);
            Assert.IsType<Font>(resources.GetObject("labelStatusText.Appearance.Font"));
            Assert.Equal(Color.Empty, (Color)resources.GetObject("labelStatusText.Appearance.ForeColor"));
            // ApplyResources walks the whole set, the generated layout too; every entry must read back.
            var count = 0;
            foreach (DictionaryEntry entry in resources.GetResourceSet(CultureInfo.InvariantCulture, true, true))
                count++;
            Assert.Equal(21, count);
        }

        [Fact]
        public void DesignerBuiltFormLoadsItsResources()
        {
            // Its designer code applies texts and reads the spin editors' button kinds from the form's .resx.
            using (var form = new StoreLevelsSetupGroupForm())
            {
                form.CreateControl();
                Assert.Equal("$this.Text", form.Text);
                Assert.Contains(AllControls(form), c => c.Text == "buttonOk.Text");
            }
        }

        // The caption each kind of control shows, by the first of its classes named here.
        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string> {
            { "Label", "Text" }, { "ButtonBase", "Text" }, { "GroupBox", "Text" }, { "TabPage", "Text" }, { "GroupControl", "Text" },
            { "DockPanel", "Text" }, { "LayoutControlItem", "Text" }, { "ToolStripMenuItem", "Text" },
            { "GridColumn", "Caption" }, { "GridBand", "Caption" }, { "TreeListColumn", "Caption" }, { "PivotGridField", "Caption" },
            { "BarItem", "Caption" }, { "NavBarGroup", "Caption" }, { "NavBarItem", "Caption" }, { "DataGridViewColumn", "HeaderText" } };

        private static readonly Dictionary<Type, ResourceSet> Sets = new Dictionary<Type, ResourceSet>();

        private static bool Holds(Type type, string name)
        {
            if (!Sets.ContainsKey(type))
                try { Sets[type] = new ComponentResourceManager(type).GetResourceSet(CultureInfo.InvariantCulture, true, true); }
                catch (MissingManifestResourceException) { Sets[type] = null; }
            return Sets[type]?.GetObject(name) != null;
        }

        private static Type FieldType(Type type, string field)
        {
            try { return type.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.FieldType; }
            catch (Exception e) when (e is FileNotFoundException || e is TypeLoadException) { return null; }   // a class holding a WPF host, which Mono does not load
        }

        [Fact]
        public void DesignerCaptionsThatApplyResourcesReadAreInTheResx()
        {
            // Each control, column or bar item the designer code hands to ApplyResources finds its caption in the
            // .resx of its class or of a base class, unless the designer code sets the caption itself or hides a layout item's.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Brarovo.sln"))) dir = dir.Parent;
            var left = File.ReadAllLines(Path.Combine(dir.FullName, "BackOffice", "excluded.txt")).Concat(File.ReadAllLines(Path.Combine(dir.FullName, "BackOffice", "left-out.txt")));
            var files = dir.GetDirectories("0*").Where(d => string.CompareOrdinal(d.Name, "002") >= 0 && string.CompareOrdinal(d.Name, "018") < 0)
                .SelectMany(d => d.GetFiles("*.cs", SearchOption.AllDirectories)).Select(f => f.FullName.Substring(dir.FullName.Length + 1).Replace('\\', '/'))
                .Where(f => !f.Contains("/bin/") && !f.Contains("/obj/") && !left.Contains(f)).ToDictionary(f => f, f => File.ReadAllText(Path.Combine(dir.FullName, f)));
            var assemblies = new[] { Client, typeof(DevExpress.XtraEditors.LabelControl).Assembly, typeof(Form).Assembly };
            // A type name as the file's code resolves it: in its namespace and the ones around it, then its usings.
            Type Find(string name, string file)
            {
                var ns = Regex.Match(file, @"^\s*namespace\s+([\w.]+)", RegexOptions.Multiline).Groups[1].Value.Split('.');
                var scopes = Enumerable.Range(0, ns.Length + 1).Select(i => string.Join(".", ns.Take(ns.Length - i)))
                    .Concat(Regex.Matches(file, @"^\s*using\s+([\w.]+)\s*;", RegexOptions.Multiline).Cast<Match>().Select(u => u.Groups[1].Value));
                return scopes.SelectMany(n => assemblies.Select(a => a.GetType(n == "" ? name : n + "." + name))).FirstOrDefault(t => t != null);
            }
            var missing = new List<string>();
            foreach (var file in files)
            {
                foreach (Match block in Regex.Matches(file.Value, @"ComponentResourceManager\(\s*typeof\s*\(\s*(?:global::)?([\w.]+)\s*\)\s*\)(.*?)(?=ComponentResourceManager\(|$)", RegexOptions.Singleline))
                {
                    var owner = Find(block.Groups[1].Value, file.Value);
                    var chain = new List<Type>();
                    for (var t = owner; t != null && t.Assembly == Client; t = t.BaseType) chain.Add(t);
                    foreach (Match m in Regex.Matches(block.Groups[2].Value, @"ApplyResources\(\s*(?:this\.)?(\w+)\s*,\s*""([^""]+)""\s*\)"))
                    {
                        var field = m.Groups[1].Value;
                        var made = Regex.Match(file.Value, @"\b" + field + @"\s*=\s*new\s+(?:global::)?([\w.]+)\s*\(");
                        var type = field == "this" ? owner : chain.Select(t => FieldType(t, field)).FirstOrDefault(t => t != null)
                            ?? (made.Success ? Find(made.Groups[1].Value, file.Value) : null);
                        string caption = null;   // the class itself shows a caption when it is a window: its title
                        for (var t = type; t != null && caption == null; t = t.BaseType)
                            caption = field == "this" ? (t == typeof(Form) ? "Text" : null) : Captions.TryGetValue(t.Name, out var shown) ? shown : null;
                        var name = m.Groups[2].Value + "." + caption;
                        if (caption == null || chain.Any(t => Holds(t, name)) || Regex.IsMatch(block.Value, @"(?<![\w.])(?:this\.)?" + field + @"\.(" + caption + @"\s*=[^=]|TextVisible\s*=\s*false)"))
                            continue;
                        missing.Add(file.Key + ": " + name);
                    }
                }
            }
            Assert.True(missing.Count == 0, string.Join("\n", missing));
        }
    }
}
