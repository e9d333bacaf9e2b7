using System;
using System.Configuration;
using System.Reflection;

namespace FR_WA.Tests
{
    /// <summary>
    /// Changes one App.config key in the running test host (Mono keeps the loaded
    /// configuration in ClientConfigurationSystem.Configuration) until disposed.
    /// </summary>
    public sealed class ConfigOverride : IDisposable
    {
        private readonly KeyValueConfigurationElement element;
        private readonly string original;

        public ConfigOverride(string key, string value)
        {
            object system = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Configuration config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system);
            element = config.AppSettings.Settings[key];
            original = element.Value;
            element.Value = value;
        }

        public void Dispose()
        {
            element.Value = original;
        }
    }
}
