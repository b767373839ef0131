// Stand-in for BepInEx: the plug-in base class, its Logger and the attributes put on a plug-in
using System;

namespace BepInEx
{
    public class BaseUnityPlugin
    {
        protected LogSource Logger = new LogSource();
    }

    // Writes each line to the console with its level
    public class LogSource
    {
        public void LogInfo(object data)
        {
            Console.WriteLine("[Info] " + data);
        }

        public void LogError(object data)
        {
            Console.WriteLine("[Error] " + data);
        }
    }

    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Ignores its arguments; BepInEx keeps them.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency, SoftDependency }

        public BepInDependency(string guid, DependencyFlags flags)
        {
        }
    }
}
