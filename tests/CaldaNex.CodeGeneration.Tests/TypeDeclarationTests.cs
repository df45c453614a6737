/*
 * Checks the rendered heads and bodies of classes, structs, interfaces, enums, delegates and
 * events, and the naming of nested generic CLR types. Most cases compare the full file; the rest
 * use Assert.Contains, some with a newline at the end so that nothing may follow on the matched
 * line.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.Basic.Interface;
using Xunit;

namespace CaldaNex.CodeGeneration.Tests
{
    public class TypeDeclarationTests
    {
        [Fact]
        public void Class_RendersTypeParametersBaseClassAndInterfaces()
        {
            // Type parameters follow the name in angle brackets, then one colon list with the base
            // class before the interfaces. The unnamed GenericTypeParameter gets T1 and the named
            // one keeps TKey.
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Class("Square",
                c => c.Extends("Shape"),
                c => c.Implements("IA", "IB"),
                c => c.GenericTypeParameter(),
                c => c.GenericTypeParameter("TKey"),
                c => c.Variable<int>("side")))).Render();

            Assert.Equal(Text.Lines(
                "namespace Demo",
                "{",
                "    class Square<T1, TKey> : Shape, IA, IB",
                "    {",
                "        Int32 side;",
                "    }",
                "}"), rendered);
        }

        [Fact]
        public void Class_KeepsTheFirstExtendsAndImplementsAndTakesTheFirstFreeTypeParameterName()
        {
            // A second Extends or Implements is dropped, not appended. After an explicit T1, the
            // unnamed parameter takes T2 rather than repeating T1. Extends<Exception> and
            // Implements<IDisposable> write the CLR type name.
            var rendered = new CodeFile(f => f.Namespace("Demo",
                n => n.Class("A", c => c.Extends("First"), c => c.Extends("Second"), c => c.GenericTypeParameter("T1"), c => c.GenericTypeParameter()),
                n => n.Class("B", c => c.Implements("IFirst"), c => c.Implements("ISecond")),
                n => n.Class("E", c => c.Extends<Exception>()),
                n => n.Class("D", c => c.Implements<IDisposable>()))).Render();

            Assert.Contains("    class A<T1, T2> : First" + Environment.NewLine, rendered);
            Assert.Contains("    class B : IFirst" + Environment.NewLine, rendered);
            Assert.Contains("    class E : Exception" + Environment.NewLine, rendered);
            Assert.Contains("    class D : IDisposable" + Environment.NewLine, rendered);
        }

        [Fact]
        public void Struct_RendersImplementedInterfacesAndMembers()
        {
            // Implements takes a string copied as given, so generic text such as IEquatable<Point>
            // passes through.
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Struct("Point",
                s => s.Implements("IEquatable<Point>"),
                s => s.Variable<int>("X")))).Render();

            Assert.Equal(Text.Lines(
                "namespace Demo",
                "{",
                "    struct Point : IEquatable<Point>",
                "    {",
                "        Int32 X;",
                "    }",
                "}"), rendered);
        }

        [Fact]
        public void Interface_RendersSignatures()
        {
            // Interface members render as signatures ending in a semicolon with no body.
            // Accessors.Get limits the property to { get; }, and the event writes EventHandler
            // from its CLR type.
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Interface("IShape",
                i => i.Implements("IBase"),
                i => i.GenericTypeParameter(),
                i => i.Property<int>("Sides", Accessors.Get),
                i => i.Function("double", "Area", s => s.Parameter<int>("scale")),
                i => i.Event<EventHandler>("Changed")))).Render();

            Assert.Equal(Text.Lines(
                "namespace Demo",
                "{",
                "    interface IShape<T1> : IBase",
                "    {",
                "        Int32 Sides { get; }",
                "        double Area(Int32 scale);",
                "        event EventHandler Changed;",
                "    }",
                "}"), rendered);
        }

        [Fact]
        public void Interface_RendersEachAccessorFormAndVoidWithoutAType()
        {
            // Without an Accessors value the property gets both get and set, and Function with
            // only a name renders void.
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Interface("I",
                i => i.Property("int", "Input", Accessors.Set),
                i => i.Property<string>("Name"),
                i => i.Function("Reset")))).Render();

            Assert.Contains(Text.Lines(
                "        int Input { set; }",
                "        String Name { get; set; }",
                "        void Reset();"), rendered);
        }

        [Fact]
        public void Interface_ThrowsOnANullNameContentOrParameterSelectorArray()
        {
            // Each null fails only inside Render, so the build sits in the lambda Assert.Throws
            // runs: a null name, a null selector array, and a null parameter selector array cast
            // so the intended overload binds.
            Assert.Throws<ArgumentNullException>(() => new CodeFile(f => f.Namespace("Demo", n => n.Interface(null))).Render());
            Assert.Throws<ArgumentNullException>(() => new CodeFile(f => f.Namespace("Demo", n => n.Interface("I", null))).Render());
            Assert.Throws<ArgumentNullException>(() => new CodeFile(f => f.Namespace("Demo", n => n.Interface("I",
                i => i.Function("void", "F", (Func<FunctionSignature, FunctionParameter>[])null)))).Render());
        }

        [Fact]
        public void Enum_JoinsMembersWithCommasAndRendersTheBaseTypeInLowerCase()
        {
            // Members are joined by commas, the last with none, and the block ends with };.
            // BaseType.Byte renders lowercase byte, and Enumerator takes either a number or code
            // as its value.
            var rendered = new CodeFile(f => f.Namespace("Demo",
                n => n.Enum("Color", "Red", "Green"),
                n => n.Enum("Flags", BaseType.Byte, e => e.Enumerator("A", 1), e => e.Enumerator("B", "A | 2")))).Render();

            Assert.Equal(Text.Lines(
                "namespace Demo",
                "{",
                "    enum Color",
                "    {",
                "        Red,",
                "        Green",
                "    };",
                "    enum Flags : byte",
                "    {",
                "        A = 1,",
                "        B = A | 2",
                "    };",
                "}"), rendered);
        }

        [Fact]
        public void Delegate_RendersTypeTypeParametersAndParameters()
        {
            // Delegate<int> writes Int32 as the return type, and Delegate with a name alone writes
            // void; type parameters come before the parameter list.
            var rendered = new CodeFile(f => f.Namespace("Demo",
                n => n.Delegate<int>("Handler", d => d.Parameter<string>("s"), d => d.GenericTypeParameter("T")),
                n => n.Delegate("Callback"))).Render();

            Assert.Contains(Text.Lines(
                "    delegate Int32 Handler<T>(String s);",
                "    delegate void Callback();"), rendered);
        }

        [Fact]
        public void Event_RendersHandlerTypeAndName()
        {
            // The handler type comes from the CLR type, or is copied as given when passed as a
            // string.
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Class("C",
                c => c.Event<EventHandler>("Changed"),
                c => c.Event("Action<int>", "Done")))).Render();

            Assert.Contains(Text.Lines(
                "        event EventHandler Changed;",
                "        event Action<int> Done;"), rendered);
        }

        [Fact]
        public void NamesNestedGenericClrTypes()
        {
            // GetFriendlyName recurses over type arguments and cuts each name at its backtick:
            // Dictionary`2 becomes Dictionary, its arguments String and List`1 become String and
            // List<Int32>, joined by a comma and space.
            var rendered = new CodeFile(f => f.Namespace("Demo", n => n.Class("C",
                c => c.Property<Dictionary<string, List<int>>>("Map")))).Render();

            Assert.Contains("        Dictionary<String, List<Int32>> Map { get; set; }", rendered);
        }
    }
}
