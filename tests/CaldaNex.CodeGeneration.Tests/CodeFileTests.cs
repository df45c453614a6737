/*
 * Checks that nested namespaces indent four spaces a level with braces on their own lines, and
 * that options added to CodeOptions reach selectors deep in the tree, with a default instance when
 * none was added.
 */
using Xunit;

namespace CaldaNex.CodeGeneration.Tests
{
    public class CodeFileTests
    {
        private class MyOptions : ICodeOptions
        {
            /// <summary>
            /// This value is what a selector sees when the file holds no MyOptions, as the second
            /// file in the options test shows.
            /// </summary>
            public string Prefix { get; set; } = "default";
        }

        [Fact]
        public void RendersUsingsAndNestedNamespacesFourSpacesALevel()
        {
            var rendered = new CodeFile(f => f.Using("System"), f => f.Namespace("Demo", n => n.Namespace("Inner"))).Render();

            Assert.Equal(Text.Lines(
                "using System;",
                "namespace Demo",
                "{",
                "    namespace Inner",
                "    {",
                "    }",
                "}"), rendered);
        }

        [Fact]
        public void ReadsTheFilesOptionsFromADeepSelectorOrADefaultInstance()
        {
            var withOptions = new CodeFile(f => f.Namespace("N", n => n.Class("C", c => c.Variable<int>(c.GetCodeOptions<MyOptions>().Prefix + "Count"))));
            // Added after the CodeFile is built yet still read, so the selectors run at Render,
            // not in the constructor.
            withOptions.CodeOptions.Add(new MyOptions { Prefix = "my" });
            var withoutOptions = new CodeFile(f => f.Namespace("N", n => n.Public().Class(n.GetCodeOptions<MyOptions>().Prefix)));

            Assert.Contains("        Int32 myCount;", withOptions.Render());
            Assert.Contains("    public class default", withoutOptions.Render());
        }
    }
}
