// Stand-in for the C++ library types (namespace std) compiled into the module: fixed-size blocks
// that hold native data by value.
using System;
using std;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// An array of IModel* kept as first, last and end pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal unsafe struct an
    {
        private long instance;

        [StructLayout(LayoutKind.Sequential, Size = 16)]
        [NativeCppClass]
        internal unsafe struct _Bxty
        {
            private long instance;
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ao
    {
        private long instance;

        [StructLayout(LayoutKind.Sequential, Size = 16)]
        [NativeCppClass]
        internal unsafe struct _Bxty
        {
            private long instance;
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ap
    {
        private long instance;

        [StructLayout(LayoutKind.Sequential, Size = 16)]
        [NativeCppClass]
        internal unsafe struct _Bxty
        {
            private long instance;
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct aq
    {
        private long instance;

        [StructLayout(LayoutKind.Sequential, Size = 16)]
        [NativeCppClass]
        internal unsafe struct _Bxty
        {
            private long instance;
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ar
    {
        private long instance;

        [StructLayout(LayoutKind.Sequential, Size = 16)]
        [NativeCppClass]
        internal unsafe struct _Bxty
        {
            private long instance;
        }
    }

    /// <summary>
    /// A 48-byte list node.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    [NativeCppClass]
    internal unsafe struct au
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct aw
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ax
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ay
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct az
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct bb
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct bd
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct be
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct cz
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct dl
    {
        private long instance;
    }

    /// <summary>
    /// Holds a NodeLayouter* in its first 8 bytes; DisposeNodeLayouterBlock tears it down.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct dn
    {
        private long instance;
    }

    /// <summary>
    /// An array kept as first, last and end pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal unsafe struct dp
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ds
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct dt
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct dv
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct dx
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct eb
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ec
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ed
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ee
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal unsafe struct ef
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct eg
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal unsafe struct eh
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ei
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ej
    {
        private long instance;
    }

    /// <summary>
    /// An array kept as first, last and end pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal unsafe struct fg
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal unsafe struct u
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct v
    {
        private long instance;
    }

    /// <summary>
    /// An array of 32-byte u elements kept as first, last and end pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal unsafe struct z
    {
        private long instance;
    }
}

/// <summary>
/// The C++ library's helpers that Module1 calls: allocation, and the teardown and moves of the
/// arrays above. Blocks come from @new and go back through delete.
/// </summary>
internal static partial class Module1
{
    /// <summary>
    /// Allocates a block of 4096 bytes or more. The allocators pass ulong.MaxValue for an element
    /// count whose byte size would overflow, and that request throws.
    /// </summary>
    internal unsafe static void* AllocateLargeBlock(ulong size)
    {
        if (size == ulong.MaxValue)
        {
            throw new OutOfMemoryException();
        }

        return @new(size);
    }

    /// <summary>
    /// Destroys the elements in [first, last); a destroyed u holds zeroes.
    /// </summary>
    internal unsafe static void DestroyUnitRange(u* first, u* last, az* allocator)
    {
        for (var p = first; p < last; p++)
        {
            *p = default(u);
        }
    }

    /// <summary>
    /// Releases the storage between an array's first and end pointers and empties the array.
    /// </summary>
    internal unsafe static void ReleaseArrayStorage(dp* i)
    {
        var ends = (byte**)i;
        if (ends[0] != null)
        {
            delete(ends[0], (ulong)(ends[2] - ends[0]));
            ends[0] = ends[1] = ends[2] = null;
        }
    }

    internal unsafe static void ReleaseUnitArray(z* i)
    {
        // The elements are destroyed before their storage goes back.
        DestroyUnitArrayRange(i, ((u**)i)[0], ((u**)i)[1]);
        ReleaseArrayStorage((dp*)i);
    }

    internal unsafe static void ReleaseModelArray(an* i)
    {
        ReleaseArrayStorage((dp*)i);
    }

    internal unsafe static void ReleaseFgArray(fg* i)
    {
        ReleaseArrayStorage((dp*)i);
    }

    /// <summary>
    /// Moves the pointers in [first, last) to dest, which may overlap them, and returns the end of
    /// the moved range.
    /// </summary>
    internal unsafe static Slate.IModel** MoveModelPointers(Slate.IModel** first, Slate.IModel** last, Slate.IModel** dest, bd* allocator)
    {
        memmove(dest, first, (ulong)((byte*)last - (byte*)first));
        return dest + (last - first);
    }
}
