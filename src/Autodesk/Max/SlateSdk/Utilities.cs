/*
 * Declares Utilities as an empty class with no fields or methods.
 */
using Autodesk.Max;

namespace Autodesk.Max.SlateSdk
{
    public class Utilities
    {
    }
}
