/*
 * Joins generic type parameters into the angle-bracket list that follows a type or method name,
 * and returns an empty string when there are none.
 */
namespace CaldaNex.CodeGeneration.Basic
{
    using System.Collections.Generic;
    using System.Linq;
    internal class GenericTypeParameters : ICodeLineFragment
    {
        public ICode Creator { get; set; }
        private IList<GenericTypeParameter> Parameters { get; }
        public GenericTypeParameters(ICode creator, IList<GenericTypeParameter> parameters)
        {
            Creator = creator;
            Parameters = parameters;
        }
        public string Render()
        {
            IEnumerable<string> renderedGenericTypeParameters = Parameters.Select(parameter => parameter.Render()).ToList();
            int unnamedIndex = 1;
            // Blank names are filled in order with T1, T2 and so on, skipping names already taken;
            // e.g. T1, blank, blank becomes <T1, T2, T3>. The counter only grows, so generated
            // names never repeat.
            renderedGenericTypeParameters = renderedGenericTypeParameters.Select(name => CreateTypeParameterName(name, ref unnamedIndex, renderedGenericTypeParameters.ToList())).ToList();
            if (!renderedGenericTypeParameters.Any())
                return string.Empty;
            return "<" + string.Join(", ", renderedGenericTypeParameters) + ">";
        }
        private static string CreateTypeParameterName(string name, ref int unnamedIndex, IList<string> existingNames)
        {
            if (!string.IsNullOrWhiteSpace(name))
                return name;
            do
            {
                name = $"T{unnamedIndex++}";
            } while (existingNames.Contains(name));
            return name;
        }
    }
}
