/*
 * Checks organizer elements, which shape output without being C# constructs, in one class whose
 * rendered text is compared in full.
 */
using System;
using CaldaNex.CodeGeneration.Organize;
using Xunit;

namespace CaldaNex.CodeGeneration.Tests
{
    public class OrganizerTests
    {
        [Fact]
        public void Organizers_RenderCommentsEmptyLinesRawLinesBlocksConditionalsAndRepeats()
        {
            // Comment splits on Environment.NewLine into one // line each. EmptyLine gives a truly
            // empty line with no indent, and Nothing gives no line. Block adds its children
            // without braces, and a false Conditional drops its content. Repeat runs every
            // selector for one item before the next, so p, // p, q, // q.
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Class("C",
                c => c.Comment("a" + Environment.NewLine + "b"),
                c => c.EmptyLine(),
                c => c.Free("raw line"),
                c => c.Nothing(),
                c => c.Block(b => b.Variable<int>("first"), b => b.Variable<int>("second")),
                c => c.Block(b => new Conditional(b, x => true, new Func<Conditional, ICode>[] { x => b.Free("kept") })),
                c => c.Conditional(x => true, x => x.Variable<int>("shown")),
                c => c.Conditional(x => false, x => x.Variable<int>("hidden")),
                c => c.Repeat(new[] { "p", "q" }, (x, item) => x.Variable<int>(item), (x, item) => x.Comment(item))))).Render();

            Assert.Equal(Text.Lines(
                "namespace Demo",
                "{",
                "    class C",
                "    {",
                "        // a",
                "        // b",
                "",
                "        raw line",
                "        Int32 first;",
                "        Int32 second;",
                "        kept",
                "        Int32 shown;",
                "        Int32 p;",
                "        // p",
                "        Int32 q;",
                "        // q",
                "    }",
                "}"), rendered);
        }
    }
}
