/*
 * Checks statements rendered inside a method body: if chains, switch, while, do, foreach, return,
 * and assign, call, increment and decrement. RenderBody places the selectors in void M inside
 * class C in namespace N, and Body builds the expected text around lines written at twelve spaces.
 */
using System;
using CaldaNex.CodeGeneration.Basic;
using CaldaNex.CodeGeneration.Basic.Property;
using CaldaNex.CodeGeneration.Operations;
using Xunit;

namespace CaldaNex.CodeGeneration.Tests
{
    public class StatementTests
    {
        /// <summary>
        /// Passes the selector array on as the function's content, so the selectors run in order
        /// when Render walks the file.
        /// </summary>
        private static string RenderBody(params Func<Function, ICode>[] body)
            => new CodeFile(f => f.Namespace("N", n => n.Class("C", c => c.Function("M", body)))).Render();

        /// <summary>
        /// The body lines are joined first and take one slot in the outer join; for two lines that
        /// equals listing them inline, but with none the result would hold an empty line between
        /// the braces.
        /// </summary>
        private static string Body(params string[] lines)
            => Text.Lines("namespace N", "{", "    class C", "    {", "        void M()", "        {", Text.Lines(lines), "        }", "    }", "}");

        [Fact]
        public void IfBlock_RendersIfElseIfAndElseWithTheirBodies()
        {
            // Condition text is copied as given, so "x<0 &&  y" keeps its two spaces; ElseIf and
            // Else render as else if and else.
            var rendered = RenderBody(m => m.IfBlock(
                b => b.If(i => i.Condition("x > 0"), i => i.Return("1")),
                b => b.ElseIf(e => e.Condition("x<0 &&  y"), e => e.Return("-1")),
                b => b.Else(e => e.Return("0"))));

            Assert.Equal(Body(
                "            if (x > 0)",
                "            {",
                "                return 1;",
                "            }",
                "            else if (x<0 &&  y)",
                "            {",
                "                return -1;",
                "            }",
                "            else",
                "            {",
                "                return 0;",
                "            }"), rendered);
        }

        [Fact]
        public void Switch_RendersCasesWithoutBracesEndingInTheirOwnBreak()
        {
            // Cases render without braces, their bodies one level deeper, and nothing adds a
            // break: case 2 ends with return only because it was given.
            var rendered = RenderBody(m => m.Switch(s => s.Condition("x"),
                s => s.Case("1", k => k.Call("One"), k => k.Break()),
                s => s.Case("2", k => k.Return())));

            Assert.Equal(Body(
                "            switch (x)",
                "            {",
                "                case 1:",
                "                    One();",
                "                    break;",
                "                case 2:",
                "                    return;",
                "            }"), rendered);
        }

        [Fact]
        public void Loops_RenderWhileDoAndForeachWithJumpsAndANestedIf()
        {
            // Increment by name renders i++. The do condition is given first but renders after the
            // body as } while (i < n);. Foreach joins its Variable and In parts into var item in
            // items, and the nested if indents one more level.
            var rendered = RenderBody(
                m => m.While(w => w.Condition("i < n"), w => w.Increment("i"), w => w.Continue()),
                m => m.Do(d => d.Condition("i < n"), d => d.Break()),
                m => m.Foreach(e => e.Variable("var", "item"), e => e.In("items"),
                    e => e.IfBlock(b => b.If(i => i.Condition("item == null"), i => i.Break()))));

            Assert.Equal(Body(
                "            while (i < n)",
                "            {",
                "                i++;",
                "                continue;",
                "            }",
                "            do",
                "            {",
                "                break;",
                "            } while (i < n);",
                "            foreach (var item in items)",
                "            {",
                "                if (item == null)",
                "                {",
                "                    break;",
                "                }",
                "            }"), rendered);
        }

        [Fact]
        public void Return_RendersNoValueAValueAndADeclaredElement()
        {
            // total is set by the first selector and used by the last, so Return with an element
            // writes its name.
            Variable total = null;
            var rendered = RenderBody(
                m => total = m.Variable<int>("total"),
                m => m.Return(),
                m => m.Return("x + 1"),
                m => m.Return(total));

            Assert.Equal(Body(
                "            Int32 total;",
                "            return;",
                "            return x + 1;",
                "            return total;"), rendered);
        }

        [Fact]
        public void Operations_AssignCallIncrementAndDecrementByNameAndByElement()
        {
            // Each element is captured by an earlier selector and used by name later:
            // Assign(count, "0") gives Count = 0 and Call(foo, i, start) gives Foo(i, start).
            // Increment and Decrement default to after the operand, i++ and i--; Position.Before
            // gives ++i and --i.
            Function foo = null;
            Property count = null;
            FunctionParameter start = null;
            Variable i = null;
            var rendered = new CodeFile(f => f.Namespace("N", n => n.Class("C",
                c => foo = c.Function("Foo"),
                c => count = c.Property<int>("Count"),
                c => c.Function("M",
                    m => start = m.Parameter<int>("start"),
                    m => i = m.Variable<int>("i"),
                    m => m.Assign("x", "1"),
                    m => m.Assign(i, start),
                    m => m.Assign(count, "0"),
                    m => m.Assign("y", i),
                    m => m.Call("Foo", "a", "b"),
                    m => m.Call(foo, i, start),
                    m => m.Increment("i"),
                    m => m.Increment(i, UnaryOperator.Position.Before),
                    m => m.Decrement("i", UnaryOperator.Position.Before),
                    m => m.Decrement(i))))).Render();

            Assert.Contains(Text.Lines(
                "        void M(Int32 start)",
                "        {",
                "            Int32 i;",
                "            x = 1;",
                "            i = start;",
                "            Count = 0;",
                "            y = i;",
                "            Foo(a, b);",
                "            Foo(i, start);",
                "            i++;",
                "            ++i;",
                "            --i;",
                "            i--;",
                "        }"), rendered);
        }
    }
}
