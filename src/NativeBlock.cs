/*
 * Declares opaque fixed-size value types, each reserving exactly the number of bytes its
 * StructLayout Size gives.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size = 33 makes the runtime reserve 33 bytes even though the only declared field is an 8-byte
/// long. The sibling structs differ only in that size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 33, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock33
{
    private long instance;
}

[StructLayout(LayoutKind.Sequential, Size = 34, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock34
{
    private long instance;
}

[StructLayout(LayoutKind.Sequential, Size = 35, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock35
{
    private long instance;
}

[StructLayout(LayoutKind.Sequential, Size = 36, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock36
{
    private long instance;
}

[StructLayout(LayoutKind.Sequential, Size = 37, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock37
{
    private long instance;
}
