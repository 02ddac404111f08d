// Stand-in for Il2CppInterop.Common's attributes, which NuGet does not serve here. They only carry
// the generator's scan metadata on the wrappers; nothing reads them.
namespace Il2CppInterop.Common.Attributes;

public sealed class CallerCountAttribute : Attribute
{
    public readonly int Count;

    public CallerCountAttribute(int count) => Count = count;
}

public sealed class CachedScanResultsAttribute : Attribute
{
    public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
    public long MetadataInitTokenRva, MetadataInitFlagRva;
}

public sealed class ObfuscatedNameAttribute : Attribute
{
    public readonly string ObfuscatedName;

    public ObfuscatedNameAttribute(string obfuscatedName) => ObfuscatedName = obfuscatedName;
}
