// Stand-in for AutoCAD as the program that loads the plug-in: it opens a drawing whose layers are
// the arguments, finds the plug-in's [CommandMethod] commands and runs those typed at the
// Command: prompt, until the end of standard input. AutoCAD itself is not rebuilt here.
using System;
using System.Collections.Generic;
using System.Reflection;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace Autodesk.AutoCAD
{
    internal static class Host
    {
        [STAThread]
        private static void Main(string[] layerNames)
        {
            Application.DocumentManager.MdiActiveDocument = new Document(layerNames);

            var commands = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
            foreach (Type type in Assembly.Load("CADnormHatch").GetTypes())
                foreach (MethodInfo method in type.GetMethods())
                    if (method.GetCustomAttribute<CommandMethodAttribute>() is CommandMethodAttribute command)
                        commands[command.GlobalName] = method;

            // As AutoCAD does for instance methods, one object of a command class serves the drawing.
            var instances = new Dictionary<Type, object>();
            while (true)
            {
                Console.Write("Command: ");
                string line = Console.ReadLine()?.Trim();
                if (line == null)
                {
                    Console.WriteLine();
                    return;
                }
                if (line.Length == 0)
                    continue;
                if (!commands.TryGetValue(line, out MethodInfo method))
                {
                    Console.WriteLine($"Unknown command \"{line.ToUpperInvariant()}\".");
                    continue;
                }
                object target = null;
                if (!method.IsStatic && !instances.TryGetValue(method.DeclaringType, out target))
                    instances[method.DeclaringType] = target = Activator.CreateInstance(method.DeclaringType);
                method.Invoke(target, null);
            }
        }
    }
}
