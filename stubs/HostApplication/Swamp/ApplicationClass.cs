// Stand-in for the host program's application object (COM): hands out its components and holds in
// memory the registered platforms, the applications it knows and which application runs on which platform.
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DSParAccessLib;
using torneTec.TrcParserComponent;
using torneTec.VariableManager;

namespace torneTec.Swamp
{
    public class ApplicationClass : _Application
    {
        /// <summary>
        /// Registered platform -> SDF path of the application running on it (null: none).
        /// </summary>
        private readonly Dictionary<string, string> m_Platforms = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, RealTimeApplication> m_Applications = new Dictionary<string, RealTimeApplication>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, DSIComponent> m_Components = new Dictionary<string, DSIComponent>();

        public ApplicationClass()
        {
            VariableBrowser browser = new VariableBrowser(this);
            m_Components.Add("HierarchyBrowser.Component", new DSIComponent(VariableBrowser.IID, browser));
            m_Components.Add("TrcParser.Component", new DSIComponent(DSIParserInterface.IID, new DSIParserInterface(this, browser.SignalTrees)));
            Current = this;
        }

        /// <summary>
        /// The host program started last; the platform helper connects to it.
        /// </summary>
        public static ApplicationClass Current { get; private set; }

        /// <summary>
        /// The animation state that the parameter access reports (2: running).
        /// </summary>
        public int AnimationIsRunning { get; set; }

        public object get_GetComponent(string ComponentName)
        {
            DSIComponent component;
            if (!m_Components.TryGetValue(ComponentName, out component))
                throw new ArgumentException("No component " + ComponentName);
            return component;
        }

        public void RegisterPlatform(string Platform)
        {
            if (FindPlatform(Platform) == null)
                m_Platforms.Add(Platform, null);
        }

        /// <summary>
        /// Makes an application known to the host; the host loads it from its SDF path.
        /// </summary>
        public RealTimeApplication AddApplication(string SDFFilePath, double SamplingPeriod)
        {
            RealTimeApplication application = new RealTimeApplication(SDFFilePath, SamplingPeriod);
            m_Applications[SDFFilePath] = application;
            return application;
        }

        /// <summary>
        /// Runs the application on the registered platform; null stops the platform.
        /// </summary>
        public void RunApplication(string Platform, string SDFFilePath)
        {
            string platform = FindPlatform(Platform);
            if (platform == null)
                throw new ArgumentException("Platform not registered: " + Platform);
            m_Platforms[platform] = SDFFilePath;
        }

        internal string[] Platforms
        {
            get { return m_Platforms.Keys.ToArray(); }
        }

        /// <summary>
        /// The registered spelling of the platform, or null.
        /// </summary>
        internal string FindPlatform(string Platform)
        {
            return m_Platforms.Keys.FirstOrDefault(name => String.Compare(name, Platform, true) == 0);
        }

        internal bool IsRunning(string Platform, string SDFFilePath)
        {
            string running;
            return Platform != null && m_Platforms.TryGetValue(Platform, out running) &&
                running != null && String.Compare(running, SDFFilePath, true) == 0;
        }

        internal RealTimeApplication FindApplication(string SDFFilePath)
        {
            RealTimeApplication application = null;
            if (SDFFilePath != null)
                m_Applications.TryGetValue(SDFFilePath, out application);
            return application;
        }
    }
}
