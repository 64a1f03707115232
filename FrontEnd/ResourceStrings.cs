/*
 * Lazily creates a single ResourceManager over this assembly, taking its base name from
 * StringResources. It uses that manager to look up one localized string in the culture held in a
 * static field.
 */
using System.Diagnostics;
using System.Globalization;
using System.Resources;

[DebuggerNonUserCode]
internal sealed class ResourceStrings
{
    private static ResourceManager resourceManager;

    private static CultureInfo resourceCulture;

    internal ResourceStrings()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceManager, null))
        {
            ResourceManager manager = new ResourceManager(StringResources.GetString(-1910916114), typeof(ResourceStrings).Assembly);
            resourceManager = manager;
        }
        return resourceManager;
    }

    internal static CultureInfo GetResourceCulture()
    {
        return resourceCulture;
    }

    internal static void SetResourceCulture(CultureInfo culture)
    {
        resourceCulture = culture;
    }

    internal static string GetLocalizedText()
    {
        // The culture stays null until SetResourceCulture is called, and a null culture makes
        // GetString use the current UI culture.
        return GetResourceManager().GetString(StringResources.GetString(-1910916158), resourceCulture);
    }
}
