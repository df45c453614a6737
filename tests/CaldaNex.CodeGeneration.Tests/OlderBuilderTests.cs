/*
 * Renders one file built with the builders from the Organize namespace and the CreateExtensions
 * namespace imported inside the namespace block, then checks the whole output. The enum,
 * attribute, class, property, field, repeat, if/else and switch must come out the same as the
 * other tests expect.
 */
using CaldaNex.CodeGeneration.Organize;
using Xunit;

namespace CaldaNex.CodeGeneration.Tests
{
    using CaldaNex.CodeGeneration.CreateExtensions;

    public class OlderBuilderTests
    {
        [Fact]
        public void OlderBuilders_RenderLikeTheMainOnes()
        {
            // The Repeat lambda names its parameter types and creates its fields on c, not r, so a
            // and b land in the class in item order. CreateVariable.Variable is called in static
            // form, naming its class. ParameterValue with "\"old\"" passes quoted code and renders
            // the same as ContentType.String does in MemberTests.
            var rendered = new CodeFile(
                f => f.Using("System"),
                f => f.Namespace("Demo",
                    n => n.Enum("Color", "Red", "Green"),
                    n => n.Attribute("Obsolete", a => a.ParameterValue("\"old\""), a => a.ParameterValue("IsError", "true")),
                    n => n.Public().Static().Class("C",
                        c => c.Implements("IA"),
                        c => c.Protected().Property<int>("Count"),
                        c => c.Variable("int", "_count"),
                        c => c.Repeat(new[] { "a", "b" }, (Repeat<string> r, string item) => c.Variable<int>(item)),
                        c => c.Function("int", "Sign",
                            m => m.Parameter<int>("x"),
                            m => CreateExtensions.CreateVariable.Variable(m, "int", "local"),
                            m => m.IfBlock(b => b.If(i => i.Condition("x > 0"), i => i.Return("1")), b => b.Else(e => e.Return("0")))),
                        c => c.Function("void", "Name",
                            m => m.Switch(s => s.Condition("x"), s => s.Case("1", k => k.Break())))))).Render();

            // The enum's last member has no comma and its block ends with };, and the switch case
            // has no braces and ends with its own break.
            Assert.Equal(Text.Lines(
                "using System;",
                "namespace Demo",
                "{",
                "    enum Color",
                "    {",
                "        Red,",
                "        Green",
                "    };",
                "    [Obsolete(\"old\", IsError = true)]",
                "    public static class C : IA",
                "    {",
                "        protected Int32 Count { get; set; }",
                "        int _count;",
                "        Int32 a;",
                "        Int32 b;",
                "        int Sign(Int32 x)",
                "        {",
                "            int local;",
                "            if (x > 0)",
                "            {",
                "                return 1;",
                "            }",
                "            else",
                "            {",
                "                return 0;",
                "            }",
                "        }",
                "        void Name()",
                "        {",
                "            switch (x)",
                "            {",
                "                case 1:",
                "                    break;",
                "            }",
                "        }",
                "    }",
                "}"), rendered);
        }
    }
}
