/*
 * Renders a do-while loop. The area renderer produces "do", the braces and the indented body, then
 * the condition is appended to the last line.
 */
using System;
using System.Collections.Generic;
using CaldaNex.CodeGeneration.CanCreate;

namespace CaldaNex.CodeGeneration.Statements.IterationStatements
{
    public class Do : IterationStatement<Do>, ICodeElement, ICanCreateCondition
    {
        public Func<Do, Condition> ConditionSelector
        {
            get;
            set;
        }

        public Do(ICode creator, Func<Do, Condition> conditionSelector, Func<Do, ICode>[] contentSelectors)
            : base(creator, contentSelectors)
        {
            ConditionSelector = conditionSelector;
        }

        public IEnumerable<string> RenderLines(int level)
        {
            var baseLine = "do";
            var condition = " while (" + ConditionSelector(this).Render() + ");";

            var renderedLines = Renderer.RenderAreaElement(this, Creator, level, baseLine, ContentSelectors);

            // The last entry is always the closing "}", because this type never sets NoBrackets.
            // With the condition "i < 3" that line becomes "} while (i < 3);".
            renderedLines[renderedLines.Count - 1] += condition;

            return renderedLines;
        }
    }
}
