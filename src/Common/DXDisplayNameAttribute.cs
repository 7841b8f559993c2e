using System;
using System.ComponentModel;
using System.Reflection;

namespace UHFReaderConfigurator.Common
{
    /// <summary>
    /// A display name looked up by key in a strongly typed resource class, in the current UI culture.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class DXDisplayNameAttribute : DisplayNameAttribute
    {
        private readonly Type resourceType;
        private readonly string key;

        public DXDisplayNameAttribute(Type resourceType, string key)
        {
            this.resourceType = resourceType;
            this.key = key;
        }

        public override string DisplayName =>
            (string)resourceType.GetProperty(key, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(null) ?? key;
    }
}
