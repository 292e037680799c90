using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Obrotro.Console.Chrome.Tests
{
    /// <summary>
    /// Checks the built library against its theme, Themes/Generic.xaml: every chrome that WPF would
    /// look up by its DefaultStyleKey finds a style and a template there, and that template holds
    /// every visual state that the chrome's code goes to.
    /// </summary>
    public class ThemeTests
    {
        private static readonly XNamespace Wpf = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        // The WPF Control classes that the chromes derive from.
        private static readonly string[] WpfControls = { "Control", "ContentControl" };

        private static readonly XElement Theme = XElement.Load(Path.Combine(AppContext.BaseDirectory, "Generic.xaml"));

        [Fact]
        public void EveryConcreteChromeHasADefaultStyleWithATemplate()
        {
            var chromes = ReadLibrary(ConcreteChromes);

            Assert.NotEmpty(chromes);
            Assert.DoesNotContain(chromes.Keys, name => Template(DefaultStyle(name)) == null);
        }

        [Fact]
        public void EveryTemplateHoldsTheVisualStatesItsChromeGoesTo()
        {
            var missing = new List<string>();

            foreach (var (name, states) in ReadLibrary(ConcreteChromes))
            {
                var template = Template(DefaultStyle(name));
                if (template == null)
                {
                    // Reported by EveryConcreteChromeHasADefaultStyleWithATemplate.
                    continue;
                }

                var root = template.Elements().First(e => !e.Name.LocalName.Contains('.'));
                var held = root.Elements(Wpf + "VisualStateManager.VisualStateGroups").Elements(Wpf + "VisualStateGroup")
                    .SelectMany(g => g.Elements(Wpf + "VisualState").Select(s => (Group: XName(g), Name: XName(s))));

                missing.AddRange(states.Except(held).Select(s => $"{name}: {s.Group}.{s.Name}"));
            }

            Assert.Empty(missing);
        }

        [Fact]
        public void EveryTargetNameInATemplateNamesOneOfItsElements()
        {
            var missing = new List<string>();

            foreach (var template in Theme.Descendants(Wpf + "ControlTemplate"))
            {
                var names = template.Descendants().Select(XName).ToHashSet();
                missing.AddRange(template.Descendants().Attributes()
                    .Where(a => a.Name.LocalName is "TargetName" or "Storyboard.TargetName" && !names.Contains(a.Value))
                    .Select(a => a.Value));
            }

            Assert.Empty(missing);
        }

        [Fact]
        public void ThemeInfoPointsTheGenericDictionaryAtThisAssembly()
        {
            var locations = ReadLibrary(md => md.GetCustomAttributes(EntityHandle.AssemblyDefinition)
                .Select(md.GetCustomAttribute)
                .Where(a => AttributeName(md, a) == "ThemeInfoAttribute")
                .Select(a =>
                {
                    // The prolog, then the theme dictionary's location, then the generic one's.
                    var blob = md.GetBlobReader(a.Value);
                    blob.ReadUInt16();
                    blob.ReadInt32();
                    return blob.ReadInt32();
                })
                .ToList());

            // ResourceDictionaryLocation.SourceAssembly is 1.
            Assert.Equal(1, Assert.Single(locations));
        }

        private static T ReadLibrary<T>(Func<MetadataReader, T> read)
        {
            using var pe = new PEReader(File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Obrotro.Console.Chrome.dll")));
            return read(pe.GetMetadataReader());
        }

        /// <summary>
        /// The public, non-abstract Control subclasses, each with the states that the
        /// [TemplateVisualState] attributes on it and on its bases name.
        /// </summary>
        private static Dictionary<string, List<(string Group, string Name)>> ConcreteChromes(MetadataReader md)
        {
            var chromes = new Dictionary<string, List<(string Group, string Name)>>();

            foreach (var handle in md.TypeDefinitions)
            {
                var type = md.GetTypeDefinition(handle);
                if ((type.Attributes & TypeAttributes.VisibilityMask) != TypeAttributes.Public
                    || (type.Attributes & TypeAttributes.Abstract) != 0)
                {
                    continue;
                }

                var states = new List<(string Group, string Name)>();
                EntityHandle current = handle;
                while (current.Kind == HandleKind.TypeDefinition)
                {
                    var definition = md.GetTypeDefinition((TypeDefinitionHandle) current);
                    foreach (var attribute in definition.GetCustomAttributes().Select(md.GetCustomAttribute)
                                 .Where(a => AttributeName(md, a) == "TemplateVisualStateAttribute"))
                    {
                        var named = NamedStringArguments(md, attribute);
                        states.Add((named["GroupName"], named["Name"]));
                    }

                    current = definition.BaseType;
                }

                if (current.Kind == HandleKind.TypeReference
                    && WpfControls.Contains(md.GetString(md.GetTypeReference((TypeReferenceHandle) current).Name)))
                {
                    chromes.Add(md.GetString(type.Name), states);
                }
            }

            return chromes;
        }

        private static string AttributeName(MetadataReader md, CustomAttribute attribute)
        {
            // Attributes from WPF are constructed through a member reference to their type.
            if (attribute.Constructor.Kind != HandleKind.MemberReference)
            {
                return null;
            }

            var parent = md.GetMemberReference((MemberReferenceHandle) attribute.Constructor).Parent;
            return parent.Kind == HandleKind.TypeReference
                ? md.GetString(md.GetTypeReference((TypeReferenceHandle) parent).Name)
                : null;
        }

        /// <summary>
        /// Reads an attribute whose constructor takes no arguments and whose named arguments are
        /// all strings.
        /// </summary>
        private static Dictionary<string, string> NamedStringArguments(MetadataReader md, CustomAttribute attribute)
        {
            var blob = md.GetBlobReader(attribute.Value);
            blob.ReadUInt16();
            var arguments = new Dictionary<string, string>();

            for (var count = blob.ReadUInt16(); count > 0; count--)
            {
                // The argument's kind (field or property) and its type, string.
                blob.ReadByte();
                blob.ReadByte();
                arguments.Add(blob.ReadSerializedString(), blob.ReadSerializedString());
            }

            return arguments;
        }

        /// <summary>
        /// The theme's default style for a type: the Style without a key whose TargetType is it.
        /// </summary>
        private static XElement DefaultStyle(string typeName)
        {
            return Theme.Elements(Wpf + "Style").SingleOrDefault(s => s.Attribute(X + "Key") == null
                && Regex.Match((string) s.Attribute("TargetType"), @"local:(\w+)").Groups[1].Value == typeName);
        }

        /// <summary>
        /// The ControlTemplate that a style's Template setter gives, in the style or in those that
        /// it is BasedOn.
        /// </summary>
        private static XElement Template(XElement style)
        {
            while (style != null)
            {
                var setter = style.Elements(Wpf + "Setter").FirstOrDefault(s => (string) s.Attribute("Property") == "Template");
                if (setter != null)
                {
                    return StaticResource((string) setter.Attribute("Value"));
                }

                style = style.Attribute("BasedOn") is { } basedOn ? StaticResource(basedOn.Value) : null;
            }

            return null;
        }

        private static XElement StaticResource(string reference)
        {
            var key = Regex.Match(reference, @"^\{StaticResource (\w+)\}$").Groups[1].Value;
            return Theme.Elements().SingleOrDefault(e => (string) e.Attribute(X + "Key") == key);
        }

        private static string XName(XElement element)
        {
            return (string) element.Attribute(X + "Name");
        }
    }
}
