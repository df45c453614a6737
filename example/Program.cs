/*
 * Builds a Demo namespace holding a public Square class with a Side property, a constructor that
 * assigns it and an Area function returning Side * Side, then prints the rendered source.
 */
using System;
using CaldaNex.CodeGeneration;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            var file = new CodeFile(
                f => f.Using("System"),
                f => f.Namespace("Demo", n => n.Public().Class("Square",
                    c => c.Public().Property<double>("Side"),
                    c => c.Public().Constructor(k => k.Parameter<double>("side"), k => k.Assign("Side", "side")),
                    c => c.Public().Function<double>("Area", a => a.Return("Side * Side")))));

            Console.WriteLine(file.Render());
        }
    }
}
