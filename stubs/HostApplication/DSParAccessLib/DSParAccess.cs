// Stand-in for the host program's parameter access (COM): reads and writes the variables of the
// application prepared for access while that application runs on the platform it is assigned to.
using System;
using System.Globalization;
using torneTec.Swamp;
using torneTec.TrcParserComponent;
using torneTec.VariableManager;

namespace torneTec.DSParAccessLib
{
    public class DSParAccess
    {
        internal const string IID = "{86DB47F6-E6D9-4B49-8800-C9700D06DA1C}";

        private readonly ApplicationClass m_Host;
        private readonly SignalTrees m_SignalTrees;
        private DSITrcTree m_Tree;

        internal DSParAccess(ApplicationClass Host, SignalTrees SignalTrees)
        {
            m_Host = Host;
            m_SignalTrees = SignalTrees;
        }

        /// <summary>
        /// The TRC tree of the prepared application, or null.
        /// </summary>
        public object TrcTree
        {
            get { return m_Tree; }
        }

        public int AnimationIsRunning
        {
            get { return m_Host.AnimationIsRunning; }
        }

        public void PrepareToReadAndWrite2(string SDFFilePath)
        {
            DSITrcTree tree = m_SignalTrees.Find(SDFFilePath);
            if (tree == null)
                throw new InvalidOperationException("Application not loaded: " + SDFFilePath);
            m_Tree = tree;
        }

        /// <summary>
        /// The platform the prepared application is assigned to ("NoBoard" if none).
        /// </summary>
        public void GetPlatformName(ref string PlatformName)
        {
            if (m_Tree == null)
                throw new InvalidOperationException("No application prepared.");
            PlatformName = m_Tree.BoardName;
        }

        /// <summary>
        /// Reads a variable; the path may be quoted ("a"/"b"). LazyRead does not matter here.
        /// </summary>
        public void ReadParameter2(string VariablePath, ref object Value, int LazyRead)
        {
            Value = RunningApplication().Variables[Key(VariablePath)];
        }

        /// <summary>
        /// Writes a variable, converted to the type of its value.
        /// </summary>
        public void WriteParameter2(string VariablePath, object Value, int LazyWrite)
        {
            RealTimeApplication application = RunningApplication();
            string key = Key(VariablePath);
            object old = application.Variables[key];
            application.Variables[key] = old == null ? Value : Convert.ChangeType(Value, old.GetType(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads and writes take effect at once here, so there is no transaction to finish.
        /// </summary>
        public void FinishReadingAndWriting()
        {
        }

        /// <summary>
        /// Ends the access to the prepared application.
        /// </summary>
        public void ClearParameters()
        {
            m_Tree = null;
        }

        private RealTimeApplication RunningApplication()
        {
            if (m_Tree == null)
                throw new InvalidOperationException("No application prepared.");
            if (!m_Host.IsRunning(m_Tree.BoardName, m_Tree.Application.SDFFilePath))
                throw new InvalidOperationException("The application does not run on " + m_Tree.BoardName);
            return m_Tree.Application;
        }

        private static string Key(string VariablePath)
        {
            return VariablePath.Replace("\"", "");
        }
    }
}
