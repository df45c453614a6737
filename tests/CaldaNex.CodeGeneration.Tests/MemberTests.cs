/*
 * Pins the rendered text of members inside a class: methods with parameters, type parameters and
 * bodies, constructors, properties, fields with values, attributes and modifiers. Each case builds
 * a whole CodeFile and compares with Text.Lines, either the full output or, through
 * Assert.Contains, just the member lines at their eight-space indent. Failures are checked at
 * Render, where the selectors run.
 */
using System;
using CaldaNex.CodeGeneration.Basic;
using Xunit;

namespace CaldaNex.CodeGeneration.Tests
{
    public class MemberTests
    {
        [Fact]
        public void Method_RendersTypeTypeParametersParametersAndBody()
        {
            // An unnamed GenericTypeParameter yields T1, rendered after the name and before the
            // parameter list. ContentType.String quotes the default, giving s = "a";
            // ParameterOptions.Out puts out before the type. A type given as a string, double, is
            // written as is, while Parameter<int> writes the CLR name Int32.
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Class("C", c => c.Function("double", "Area",
                m => m.Parameter<int>("x"),
                m => m.Parameter<int>("y", ParameterOptions.Out),
                m => m.Parameter("String", "s", "a", ContentType.String),
                m => m.GenericTypeParameter(),
                m => m.Assign("y", "x"),
                m => m.Return("x * 2.0"))))).Render();

            Assert.Equal(Text.Lines(
                "namespace Demo",
                "{",
                "    class C",
                "    {",
                "        double Area<T1>(Int32 x, out Int32 y, String s = \"a\")",
                "        {",
                "            y = x;",
                "            return x * 2.0;",
                "        }",
                "    }",
                "}"), rendered);
        }

        [Fact]
        public void Method_RendersThisAndParamsOptionsCodeDefaultsAndVoidWithoutAType()
        {
            // Function with a name alone renders void. A default passed as a plain string is code,
            // so "0" appears unquoted, and object[] becomes Object[] from its CLR name.
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Class("C", c => c.Function("Log",
                m => m.Parameter("string", "s", ParameterOptions.This),
                m => m.Parameter<int>("level", ParameterOptions.None, "0"),
                m => m.Parameter<object[]>("args", ParameterOptions.Params))))).Render();

            Assert.Contains("        void Log(this string s, Int32 level = 0, params Object[] args)", rendered);
        }

        [Fact]
        public void Constructor_TakesTheClassNameThroughModifiersAndRendersTheBaseCall()
        {
            // Constructor takes no name: it picks up Square from the enclosing class even with
            // Public() between them. BaseCall renders : base(s) after the parameter list.
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Class("Square",
                c => c.Extends("Shape"),
                c => c.Public().Constructor(k => k.Parameter<int>("s"), k => k.BaseCall("s"), k => k.Assign("Side", "s"))))).Render();

            Assert.Equal(Text.Lines(
                "namespace Demo",
                "{",
                "    class Square : Shape",
                "    {",
                "        public Square(Int32 s) : base(s)",
                "        {",
                "            Side = s;",
                "        }",
                "    }",
                "}"), rendered);
        }

        [Fact]
        public void Constructor_TakesTheStructNameWithAnOverloadCallAndThrowsOutsideAType()
        {
            // In a struct the name comes from the struct, and OverloadCall renders : this(1).
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Struct("Point", s => s.Constructor(k => k.OverloadCall("1"))))).Render();
            // Building this file does not throw; the exception with the message below surfaces
            // only at Render, when the constructor finds a namespace instead of a struct or class.
            var outside = new CodeFile(f => f.Namespace("Demo", n => n.Public().Constructor()));

            Assert.Contains("        Point() : this(1)", rendered);
            Assert.Equal("A constructor must be created inside a struct or class.", Assert.Throws<Exception>(() => outside.Render()).Message);
        }

        [Fact]
        public void Property_RendersAutoPropertiesOnOneLineAndBodiedAccessorsOverSeveral()
        {
            // With no accessor selectors a property renders { get; set; } on one line. Bodiless
            // Get and Set stay on one line too, with an accessor's modifier just before it, as
            // private set. Once an accessor has a body, each accessor gets its own lines, one
            // level deeper than the property.
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Class("C",
                c => c.Property<int>("Count"),
                c => c.Property<int>("A", p => p.Get(), p => p.Private().Set()),
                c => c.Property("int", "Size", p => p.Get(g => g.Return("_size"))),
                c => c.Property("int", "Both", p => p.Get(g => g.Return("_both")), p => p.Set(s => s.Assign("_both", "value")))))).Render();

            Assert.Equal(Text.Lines(
                "namespace Demo",
                "{",
                "    class C",
                "    {",
                "        Int32 Count { get; set; }",
                "        Int32 A { get; private set; }",
                "        int Size",
                "        {",
                "            get",
                "            {",
                "                return _size;",
                "            }",
                "        }",
                "        int Both",
                "        {",
                "            get",
                "            {",
                "                return _both;",
                "            }",
                "            set",
                "            {",
                "                _both = value;",
                "            }",
                "        }",
                "    }",
                "}"), rendered);
        }

        [Fact]
        public void Property_IndentsABodilessAccessorLikeTheLinesAroundIt()
        {
            // A bodiless accessor renders as get; on its own line at its neighbours' indent: for D
            // because set has a body, and for the public B with only get, which the test pins in
            // this multi-line form.
            var rendered = new CodeFile(f => f.Namespace("N", n => n.Class("C",
                c => c.Public().Property<int>("B", p => p.Get()),
                c => c.Property<int>("D", p => p.Get(), p => p.Set(s => s.Assign("_d", "value")))))).Render();

            Assert.Equal(Text.Lines(
                "namespace N",
                "{",
                "    class C",
                "    {",
                "        public Int32 B",
                "        {",
                "            get;",
                "        }",
                "        Int32 D",
                "        {",
                "            get;",
                "            set",
                "            {",
                "                _d = value;",
                "            }",
                "        }",
                "    }",
                "}"), rendered);
        }

        [Fact]
        public void Variable_RendersAssignedCodeStringAndVerbatimValues()
        {
            // AssignValue defaults to code, so "4" is written bare. ContentType.String quotes hi,
            // and VerbatimString prefixes @ and keeps the single backslash of c:\x as typed.
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Class("C",
                c => c.Variable<int>("x"),
                c => c.Variable<int>("y").AssignValue("4"),
                c => c.Variable<string>("s").AssignValue("hi", ContentType.String),
                c => c.Variable("string", "path").AssignValue(@"c:\x", ContentType.VerbatimString)))).Render();

            Assert.Contains(Text.Lines(
                "        Int32 x;",
                "        Int32 y = 4;",
                "        String s = \"hi\";",
                "        string path = @\"c:\\x\";"), rendered);
        }

        [Fact]
        public void Variable_AssignsADeclaredElementAndThrowsOnANullOne()
        {
            // x is filled by the first class selector and read by the second, which works only
            // because selectors run in order; AssignValue with an element writes its name, giving
            // y = x.
            Variable x = null;
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Class("C",
                c => x = c.Variable<int>("x").AssignValue("4"),
                c => c.Variable<int>("y").AssignValue(x)))).Render();
            // The null element passes the build and throws ArgumentNullException at Render.
            var withNull = new CodeFile(f => f.Namespace("Demo", n => n.Class("C", c => c.Variable<int>("y").AssignValue((Variable)null))));

            Assert.Contains(Text.Lines(
                "        Int32 x = 4;",
                "        Int32 y = x;"), rendered);
            Assert.Throws<ArgumentNullException>(() => withNull.Render());
        }

        [Fact]
        public void Attribute_RendersWithoutWithCodeAndWithNamedParameterValues()
        {
            // A name alone renders no parentheses. A second string is code placed inside them, so
            // its quotes are part of it. ParameterValue with a name renders IsError = true, and
            // values are joined by a comma and space.
            var rendered = new CodeFile(f => f.Namespace("Demo",
                n => n.Attribute("Serializable"),
                n => n.Attribute("Obsolete", "\"old\""),
                n => n.Attribute("Obsolete", a => a.ParameterValue("old", ContentType.String), a => a.ParameterValue("IsError", "true")),
                n => n.Class("C"))).Render();

            Assert.Equal(Text.Lines(
                "namespace Demo",
                "{",
                "    [Serializable]",
                "    [Obsolete(\"old\")]",
                "    [Obsolete(\"old\", IsError = true)]",
                "    class C",
                "    {",
                "    }",
                "}"), rendered);
        }

        [Fact]
        public void Modifiers_RenderInTheOrderWrittenBeforeTheDeclaration()
        {
            // Keywords render in the order written, so New().Virtual() gives new virtual. Const
            // with AssignValue gives public const Int32 K = 1. The abstract function is matched
            // only up to its parameter list.
            var rendered = new CodeFile(f => f.Namespace("Demo",
                n => n.Public().Static().Partial().Class("C",
                    c => c.Protected().Internal().Property<int>("P"),
                    c => c.Private().Readonly().Variable<int>("r"),
                    c => c.Public().Const().Variable<int>("K").AssignValue("1"),
                    c => c.Private().Volatile().Variable<bool>("v"),
                    c => c.Public().Abstract().Function("A"),
                    c => c.Protected().Override().Async().Function("O"),
                    c => c.Private().Static().Extern().Function("E"),
                    c => c.New().Virtual().Function("V"),
                    c => c.Public().Sealed().Class("S")))).Render();

            Assert.Contains("    public static partial class C", rendered);
            Assert.Contains(Text.Lines(
                "        protected internal Int32 P { get; set; }",
                "        private readonly Int32 r;",
                "        public const Int32 K = 1;",
                "        private volatile Boolean v;",
                "        public abstract void A()"), rendered);
            Assert.Contains("        protected override async void O()", rendered);
            Assert.Contains("        private static extern void E()", rendered);
            Assert.Contains("        new virtual void V()", rendered);
            Assert.Contains("        public sealed class S", rendered);
        }
    }
}
