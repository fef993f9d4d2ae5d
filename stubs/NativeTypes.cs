// Stand-in for the native types of Revit and of the C++ runtime that the proxies name: layouts only, sized as the stand-in uses them.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ElementId { }
[StructLayout(LayoutKind.Sequential, Size = 56)] [NativeCppClass] internal struct Pick { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct AString { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ARuntimeClass { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct IntegerRange { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct NumberingParameter { }
[StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct NumberingSequenceInfo { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ElementComparerData { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ElementComparerByIdData { }
[StructLayout(LayoutKind.Sequential, Size = 16)] [NativeCppClass] internal struct ElementComparerByParameterData { }
[StructLayout(LayoutKind.Sequential, Size = 56)] [NativeCppClass] internal struct ElementComparerById { }
[StructLayout(LayoutKind.Sequential, Size = 64)] [NativeCppClass] internal struct ElementComparerByParameter { }
[StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct AdvancedNumberingSchemaSettings { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct IElementComparer { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ElementComparerWeakLink { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ElementComparerByIdWeakLink { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ElementComparerByParameterWeakLink { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ElementComparerDataWeakLink { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ProxyLink { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ReferenceableClass { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct UnmanagedBoxTarget { }
[StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct ala { }
[StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct akz { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct alm { }
[StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct aov { }
[StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct aox { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct akn { }
[StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct akm { }
[StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct auq { }
[StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct avh { }
[StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct avn { }
[StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct avq { }

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct _Exact_args_t { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct _Iterator_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct _One_then_variadic_args_t { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct _Zero_then_variadic_args_t { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct piecewise_construct_t { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct lk { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ajz { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct aka { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct akb { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] [NativeCppClass] internal struct apd { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] [NativeCppClass] internal struct apf { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] [NativeCppClass] internal struct arx { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] [NativeCppClass] internal struct asr { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] [NativeCppClass] internal struct asz { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] [NativeCppClass] internal struct atj { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] [NativeCppClass] internal struct atl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct atv { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct aty { }
    [StructLayout(LayoutKind.Sequential, Size = 88)] [NativeCppClass] internal struct aub { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct auc { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] [NativeCppClass] internal struct aud { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct aue { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] [NativeCppClass] internal struct aug { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct auh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct auj { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] [NativeCppClass] internal struct aul { }
    [StructLayout(LayoutKind.Sequential, Size = 48)] [NativeCppClass] internal struct aun { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct auo { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct avb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct avd { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] [NativeCppClass] internal struct avj { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct avy { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct avz { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] [NativeCppClass] internal struct awj { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct awl { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct awm { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct awn { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct awo { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct awx { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct awy { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct awz { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct axa { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct axc { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct axg { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct axo { }
}

namespace crs
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct apc { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ape { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct apy { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ars { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct arb { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct ard { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct arp { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct arr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct art { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct arv { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct asa { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct asu { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct asy { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct atn { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct ato { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct atp { }
}

namespace std70
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ara { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct arg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct arh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ari { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct arj { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct ark { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal struct arl { }
}
