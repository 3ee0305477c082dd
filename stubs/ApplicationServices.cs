// Stand-in for AutoCAD's ApplicationServices: one drawing held in memory, whose command line is
// standard output. AutoCAD itself is not rebuilt here.
using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public class DocumentCollection
    {
        /// <summary>The drawing in front, or null with no drawing open.</summary>
        public Document MdiActiveDocument { get; set; }
    }

    public class Document
    {
        /// <summary>Opens a drawing holding layer 0, current, and the layers named.</summary>
        public Document(params string[] layerNames)
        {
            Database = new Database(layerNames);
        }

        public Database Database { get; }

        public Editor Editor { get; } = new Editor();

        public DocumentLock LockDocument()
        {
            return new DocumentLock();
        }

        /// <summary>The drawing's command line receives the string; here it goes to standard output.</summary>
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            Console.WriteLine(command);
        }
    }

    public sealed class DocumentLock : IDisposable
    {
        public void Dispose()
        {
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        /// <summary>
        /// Evaluates no Lisp. The only function the plug-in invokes is its licence check, so the
        /// answer is always nil (null): refused.
        /// </summary>
        public static ResultBuffer Invoke(ResultBuffer args)
        {
            return null;
        }
    }
}
