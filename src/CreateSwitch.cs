/*
 * Builds Switch elements and their Case entries. The switch condition and each case come from
 * selectors typed on Switch, and each Case pairs a value string with content selectors typed on
 * Case.
 */
using System;
using CaldaNex.CodeGeneration.CanCreate;
using CaldaNex.CodeGeneration.Statements;
using CaldaNex.CodeGeneration.Statements.SelectionStatements;
using Condition = CaldaNex.CodeGeneration.Statements.Condition;

namespace CaldaNex.CodeGeneration
{
    
    public static class CreateSwitch
    {       
        public static Switch Switch(this ICanCreateSwitch source, Func<Switch, Condition> conditionSelector, params Func<Switch, Case>[] caseSelectors) 
            => new Switch(source, conditionSelector, caseSelectors);
        
        public static Case Case(this ICanCreateCase source, string caseValue, params Func<Case, ICode>[] contentSelectors) 
            => new Case(source, caseValue, contentSelectors);
    }
}
