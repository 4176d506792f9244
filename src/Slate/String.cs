/*
 * Mirrors an 8-byte native string object as an opaque struct. Its static helpers take raw pointers
 * and pass them unchanged to Module1 functions.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Slate
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Size = 8)]
    [NativeCppClass]
    public unsafe struct String
    {
        #region methods

        public static void CopyFrom(String* thisPtr, String* other)
        {
            Module1.auh(thisPtr, other);
        }

        public static void Destroy(String* thisPtr)
        {
            Module1.aui(thisPtr);
        }

        #endregion

        #region fields
        /// <summary>
        /// The single Int64 fills the declared 8-byte size exactly.
        /// </summary>
        System.Int64 instance;
        #endregion
    }
}
