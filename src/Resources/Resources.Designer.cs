using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class Resources
{
    private static System.Resources.ResourceManager resourceMan;

    private static CultureInfo resourceCulture;

    internal static System.Resources.ResourceManager ResourceManager()
    {
        if (object.ReferenceEquals(resourceMan, null))
        {
            resourceMan = new System.Resources.ResourceManager("landeria.Resources.Resources", typeof(Resources).Assembly);
        }
        return resourceMan;
    }

    internal static CultureInfo Culture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(CultureInfo value)
    {
        resourceCulture = value;
    }
}
